/*
 * Base for response models. It exposes RequestId, blsLast and ErrInfo through IInvokeRsp using
 * explicit interface members. The constructor always creates ErrInfo, so a new response reports
 * ErrorID 0 and a null ErrorMsg.
 */
using Newtonsoft.Json;
using System;

namespace IXROREL.IFutureTrade.Models
{
    public class RspErrBase : IInvokeRsp
    {

        public const int cst_ErrorID_ConnectFailed = -1001;

        [JsonIgnore]
        public RspErrInfo ErrInfo;

        [JsonIgnore]
        public int RequestId;

        [JsonIgnore]
        public bool blsLast;

        public RspErrBase()
        {
            this.ErrInfo = new RspErrInfo();
        }

        [JsonIgnore]
        int IInvokeRsp.RequestID { get => RequestId; }
        [JsonIgnore]
        bool IInvokeRsp.IsLast { get => blsLast; }
        /// <summary>
        /// If ErrInfo is later set to null, ErrorID reads -999 and ErrorMsg reads empty, instead of
        /// throwing.
        /// </summary>
        [JsonIgnore]
        int IInvokeRsp.ErrorID
        { get => ErrInfo?.ErrorID ?? -999; }

        [JsonIgnore]
        string IInvokeRsp.ErrorMsg
        { get => ErrInfo?.ErrorMsg ?? string.Empty; }
    }
    public class RspErrInfo
    {
        public int ErrorID;
        public string ErrorMsg;

        /// <summary>
        /// 服务器内部错误时有可能会返回 Exception
        /// 判断有异常或错误可优先判断 ErrorID，其次判断 Exception
        /// 可作为服务器内部错误信息进行收集
        /// </summary>

        public Exception Exception { get; set; }
    }
}
