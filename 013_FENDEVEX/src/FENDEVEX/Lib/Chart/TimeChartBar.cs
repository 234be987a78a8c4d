namespace FENDEVEX.Lib
{
    /// <summary>One minute of the time-sharing chart, with the RSI and KD values computed for it.</summary>
    public class TimeChartBar
    {
        public double OpenPrice { get; set; }
        public double HighPrice { get; set; }
        public double LowPrice { get; set; }
        public double ClosePrice { get; set; }
        public long Volume { get; set; }
        public double HoldVolume { get; set; }
        public int TotalVolume { get; set; }
        public int TotalCount { get; set; }
        public double TotalPrice { get; set; }
        public double AvgPrice { get; set; }
        public double DiffPrice { get; set; }
        public double DiffPresent { get; set; }
        public System.DateTime MarketDate { get; set; }
        public string MarketTime { get; set; }
        public string TradingDay { get; set; }
        public double RSIValue { get; set; }
        public double RSIValue2 { get; set; }
        public double K { get; set; }
        public double D { get; set; }
    }

    /// <summary>The loading state of one history request; a newer request cancels the older.</summary>
    public class HistoryRequestState
    {
        public bool IsCancelled { get; set; }
    }
}
