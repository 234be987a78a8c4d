/*
 * Login response message: the shared response header at tag 1, then session and account data at
 * tags 2 to 14 as strings, one double and one flag. A reader fills only the fields present in the
 * payload. The rest keep their initial values: null for strings, 0 for RiskRatio and false for
 * NeedModifyPwd.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using IXROREL.Models;

namespace IXROREL.Models.Trade
{
    /// <summary>
    /// 登录应答；NeedModifyPwd 与错误码 GlobalErrorCode.ML_TRADEFRONT_NEEDMODIFYPWD 表示须先修改密码
    /// </summary>
    [ProtoContract(Name = @"RspLogin")]
    [Serializable]
    public class RspLogin : IExtensible
    {
        /// <summary>
        /// A nested message that stays null when the sender omits it. Passed to
        /// MLFieldConverter.Fill in that state, it yields the defaults RequestId 0 and blsLast
        /// true.
        /// </summary>
        private RspBaseInfo _BaseInfo;
        [ProtoMember(1, IsRequired = false, Name = @"BaseInfo", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public RspBaseInfo BaseInfo
        {
            get { return _BaseInfo; }
            set { _BaseInfo = value; }
        }

        private string _TradingDay;
        [ProtoMember(2, IsRequired = false, Name = @"TradingDay", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string TradingDay
        {
            get { return _TradingDay; }
            set { _TradingDay = value; }
        }

        private string _LoginTime;
        [ProtoMember(3, IsRequired = false, Name = @"LoginTime", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string LoginTime
        {
            get { return _LoginTime; }
            set { _LoginTime = value; }
        }

        private string _UserID;
        [ProtoMember(4, IsRequired = false, Name = @"UserID", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        private string _SystemName;
        [ProtoMember(5, IsRequired = false, Name = @"SystemName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string SystemName
        {
            get { return _SystemName; }
            set { _SystemName = value; }
        }

        private string _AccountID;
        [ProtoMember(6, IsRequired = false, Name = @"AccountID", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string AccountID
        {
            get { return _AccountID; }
            set { _AccountID = value; }
        }

        private string _CurrencyNo;
        [ProtoMember(7, IsRequired = false, Name = @"CurrencyNo", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string CurrencyNo
        {
            get { return _CurrencyNo; }
            set { _CurrencyNo = value; }
        }

        private string _UserName;
        [ProtoMember(8, IsRequired = false, Name = @"UserName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        private string _UserAccountNo;
        /// <summary>
        /// UserID and UserAccountNo carry the same names as in the query requests.
        /// MLFieldConverter.To&lt;ReqQryOrder&gt;(login) fills both and leaves RequestID 0, because
        /// this class has no RequestID.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"UserAccountNo", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string UserAccountNo
        {
            get { return _UserAccountNo; }
            set { _UserAccountNo = value; }
        }

        private string _Token;
        [ProtoMember(10, IsRequired = false, Name = @"Token", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string Token
        {
            get { return _Token; }
            set { _Token = value; }
        }

        private string _SecretKey;
        [ProtoMember(11, IsRequired = false, Name = @"SecretKey", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string SecretKey
        {
            get { return _SecretKey; }
            set { _SecretKey = value; }
        }

        private double _RiskRatio;
        /// <summary>
        /// A ratio of 0 equals the [DefaultValue], so it is not written; the reader still gets 0.
        /// </summary>
        [ProtoMember(12, IsRequired = false, Name = @"RiskRatio", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0D)]
        public double RiskRatio
        {
            get { return _RiskRatio; }
            set { _RiskRatio = value; }
        }

        private string _InsUserMgrUrl;
        [ProtoMember(13, IsRequired = false, Name = @"InsUserMgrUrl", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string InsUserMgrUrl
        {
            get { return _InsUserMgrUrl; }
            set { _InsUserMgrUrl = value; }
        }

        private bool _NeedModifyPwd;
        /// <summary>
        /// false is the [DefaultValue] and is not written, so a missing field and false read the
        /// same.
        /// </summary>
        [ProtoMember(14, IsRequired = false, Name = @"NeedModifyPwd", DataFormat = DataFormat.Default)]
        [DefaultValue(false)]
        public bool NeedModifyPwd
        {
            get { return _NeedModifyPwd; }
            set { _NeedModifyPwd = value; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Keeps unknown tags so they survive a round trip.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
