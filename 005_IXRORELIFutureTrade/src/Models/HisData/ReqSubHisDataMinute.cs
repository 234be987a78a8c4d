/*
 * Holds the begin and end dates and times, the exchange and the instrument for a minute-level
 * history request.
 */
namespace IXROREL.IFutureTrade.Models.HisData
{
    public class ReqSubHisDataMinute
    {
        public string MinuteBeginDate;
        public string MinuteBeginTime;
        public string MinuteEndDate;
        public string MinuteEndTime;
        public string ExchangeID;
        public string InstrumentID;
    }
}
