/*
 * Instrument-info request fields; ChannelType is Market unless the caller sets it otherwise.
 */
using IXROREL.IFutureTrade.Models.Enums;

namespace IXROREL.IFutureTrade.Models
{
    public class ReqInsInfoField
    {
        public int RequestID;
        public string GroupName;
        public InsPropType InsPropType;
        public EnumReqChannelType ChannelType { get; set; } = EnumReqChannelType.Market;
    }
}
