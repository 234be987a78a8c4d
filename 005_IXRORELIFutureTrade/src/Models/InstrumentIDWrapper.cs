/*
 * Pairs an instrument code with the code to use when looking it up. When isPrimarySerial is true,
 * the caller must pass a non-empty realInstrumentID or the constructor throws
 * ArgumentNullException. Otherwise RealInstrumentID repeats InstrumentID, so callers can always
 * read RealInstrumentID.
 */
using System;

namespace IXROREL.IFutureTrade.Models
{
    /// <summary>
    /// 合约代码包装器
    /// 便于一些业务特殊处理合约代码
    /// </summary>
    public struct InstrumentIDWrapper
    {
        public InstrumentIDWrapper(string instrumentID
            , bool isPrimarySerial = false
            , string realInstrumentID = null)
        {
            this.InstrumentID = instrumentID;
            this.IsPrimarySerial = isPrimarySerial;
            if (isPrimarySerial)
            {
                if (string.IsNullOrEmpty(realInstrumentID))
                    throw new ArgumentNullException("isPrimarySerial=true时，需要指定有效的realInstrumentID,请联系管理员检查后台主连合约配置。");
                this.RealInstrumentID = realInstrumentID;
            }
            else
            {
                this.RealInstrumentID = instrumentID;
            }
        }

        /// <summary>
        /// default(InstrumentIDWrapper) skips the constructor, so all three properties are then
        /// null or false.
        /// </summary>
        public string InstrumentID { get; }
        /// <summary>
        /// 是否主连合约
        /// 如果是主连合约，在查询合约信息时，需要wrapper.RealInstrumentID查询String
        /// </summary>

        public bool IsPrimarySerial { get; }
        public string RealInstrumentID { get; }
    }
}
