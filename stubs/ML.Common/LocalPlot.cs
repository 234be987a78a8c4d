// Stand-in for the maker's ML.Common library (ML.Common.LocalPlot): a plot (drawn line / alarm) saved
// locally, one line per plot with its 57 fields, then its plot name and period, separated by (char)2 in the order 006
// reads them back.
namespace ML.Common
{
    public partial class LocalPlot
    {
        public string Name { get; set; }
        public int Usertag { get; set; }
        public string Collected_datetime { get; set; }
        public int Collected_type { get; set; }
        public decimal Dividend { get; set; }
        public string Instrument_code { get; set; }
        public decimal Close_price { get; set; }
        public decimal High_price { get; set; }
        public decimal Low_price { get; set; }
        public decimal Open_price { get; set; }
        public decimal High_alarm { get; set; }
        public decimal Low_alarm { get; set; }
        public int High_alarm_switch { get; set; }
        public int Low_alarm_switch { get; set; }
        public int Alarm_sound { get; set; }
        public int Alarm_interval { get; set; }
        public int Alarm_mail { get; set; }
        public int HasNewMessage { get; set; }
        public int LocalStatus { get; set; }
        public decimal LocalOpenTime { get; set; }
        public int OpenCounts { get; set; }
        public int LongCounts { get; set; }
        public int ShortCounts { get; set; }
        public decimal LongMargin { get; set; }
        public decimal ShortMargin { get; set; }
        public decimal TotalMargin { get; set; }
        public decimal LongCost { get; set; }
        public decimal ShortCost { get; set; }
        public decimal TotalCost { get; set; }
        public decimal TradeProfit { get; set; }
        public int Volume { get; set; }
        public decimal AvgPrice { get; set; }
        public decimal TickChange { get; set; }
        public decimal ChangeSpeed { get; set; }
        public decimal FloatingProfit { get; set; }
        public int IsMain { get; set; }
        public int OrderCount { get; set; }
        public int BatchCheckStatus { get; set; }
        public int ClosedCounts { get; set; }
        public int ShortCloseCounts { get; set; }
        public int LongCloseCounts { get; set; }
        public double LongAvgPrice { get; set; }
        public double ShortAvgPrice { get; set; }
        public decimal ClosePrice { get; set; }
        public decimal TickValue { get; set; }
        public int TradeAlarmHNeedShow { get; set; }
        public int TradeAlarmLNeedShow { get; set; }
        public int TradeAlarmHasShown { get; set; }
        public int TradeAlarmHShownTime { get; set; }
        public int TradeAlarmLHasShown { get; set; }
        public int TradeAlarmLShownTime { get; set; }
        public int HaltAlarmHNeedShow { get; set; }
        public int HaltAlarmLNeedShow { get; set; }
        public int HaltAlarmHasShown { get; set; }
        public int HaltAlarmHShownTime { get; set; }
        public int HaltAlarmLHasShown { get; set; }
        public int HaltAlarmLShownTime { get; set; }

        /// <summary>The plot's id is its saved name.</summary>
        public string ID { get => Name; set => Name = value; }
        /// <summary>The contract the plot is drawn on.</summary>
        public string ContractCode { get => Instrument_code; set => Instrument_code = value; }
        public string ExchangeID { get; set; }
        public string PlotName { get; set; }
        public string Cycle { get; set; }

        public override string ToString()
        {
            return string.Join(((char)2).ToString(), new object[]
            {
                Name,
                Usertag,
                Collected_datetime,
                Collected_type,
                Dividend,
                Instrument_code,
                Close_price,
                High_price,
                Low_price,
                Open_price,
                High_alarm,
                Low_alarm,
                High_alarm_switch,
                Low_alarm_switch,
                Alarm_sound,
                Alarm_interval,
                Alarm_mail,
                HasNewMessage,
                LocalStatus,
                LocalOpenTime,
                OpenCounts,
                LongCounts,
                ShortCounts,
                LongMargin,
                ShortMargin,
                TotalMargin,
                LongCost,
                ShortCost,
                TotalCost,
                TradeProfit,
                Volume,
                AvgPrice,
                TickChange,
                ChangeSpeed,
                FloatingProfit,
                IsMain,
                OrderCount,
                BatchCheckStatus,
                ClosedCounts,
                ShortCloseCounts,
                LongCloseCounts,
                LongAvgPrice,
                ShortAvgPrice,
                ClosePrice,
                TickValue,
                TradeAlarmHNeedShow,
                TradeAlarmLNeedShow,
                TradeAlarmHasShown,
                TradeAlarmHShownTime,
                TradeAlarmLHasShown,
                TradeAlarmLShownTime,
                HaltAlarmHNeedShow,
                HaltAlarmLNeedShow,
                HaltAlarmHasShown,
                HaltAlarmHShownTime,
                HaltAlarmLHasShown,
                HaltAlarmLShownTime,
                PlotName,
                Cycle
            });
        }
    }
}
