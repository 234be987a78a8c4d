using System;
using System.Collections.Generic;
using System.Linq;
using IXROREL.IFutureTrade.Models.Market;
using IXROREL.IFutureTrade.Models.Trade;

namespace FENDEVEX.Lib.VModel
{
    /// <summary>涨跌方向: the colour a quote cell is drawn in.</summary>
    public enum EnumMarketDirection
    {
        NoChange,
        Up,
        Down,
    }

    /// <summary>One value of a quote row with the direction it is coloured by.</summary>
    public class QuoteCell<T>
    {
        public QuoteCell(T value) { Value = value; }

        public T Value { get; set; }

        public EnumMarketDirection MarketDirection { get; set; }

        public static implicit operator QuoteCell<T>(T value) => new QuoteCell<T>(value);

        public override string ToString() => Convert.ToString(Value);
    }

    /// <summary>
    /// 期货行情行: the latest quote of one contract as the quotation sheets show it, one cell per field.
    /// </summary>
    public class FuturesQuotation
    {
        public FuturesQuotation(RspInstrumentField instrument)
        {
            Instrument = instrument;
            MarketDot = instrument.MarketDot;
            Direction = new QuoteCell<string>(string.Empty);
        }

        public RspInstrumentField Instrument { get; }
        /// <summary>The last depth quote of the contract, for the columns read from it as it comes.</summary>
        public RspDepthData Depth { get; set; }
        public string InstrumentID => Instrument.InstrumentID;
        public string ExchangeID => Instrument.ExchangeID;

        public QuoteCell<int> MarketDot { get; set; }
        public QuoteCell<string> Direction { get; set; }
        public QuoteCell<decimal> PrevSettlementPrice { get; set; }
        public QuoteCell<decimal> SettlementPrice { get; set; }
        public QuoteCell<decimal> HighestPrice { get; set; }
        public QuoteCell<decimal> LowestPrice { get; set; }
        public QuoteCell<decimal> OpeningPrice { get; set; }
        public QuoteCell<decimal> LatestPrice { get; set; }
        public QuoteCell<decimal> KeepPosition { get; set; }
        public QuoteCell<int> StrikeVolume { get; set; }
        public QuoteCell<decimal> PrevClosingPrice { get; set; }
        public QuoteCell<decimal> CapPrice { get; set; }
        public QuoteCell<decimal> FloorPrice { get; set; }
        public QuoteCell<int> BidVolume1 { get; set; }
        public QuoteCell<decimal> BidPrice1 { get; set; }
        public QuoteCell<int> AskVolume1 { get; set; }
        public QuoteCell<decimal> AskPrice1 { get; set; }
        public QuoteCell<int> BidVolume2 { get; set; }
        public QuoteCell<decimal> BidPrice2 { get; set; }
        public QuoteCell<int> AskVolume2 { get; set; }
        public QuoteCell<decimal> AskPrice2 { get; set; }
        public QuoteCell<int> BidVolume3 { get; set; }
        public QuoteCell<decimal> BidPrice3 { get; set; }
        public QuoteCell<int> AskVolume3 { get; set; }
        public QuoteCell<decimal> AskPrice3 { get; set; }
        public QuoteCell<int> BidVolume4 { get; set; }
        public QuoteCell<decimal> BidPrice4 { get; set; }
        public QuoteCell<int> AskVolume4 { get; set; }
        public QuoteCell<decimal> AskPrice4 { get; set; }
        public QuoteCell<int> BidVolume5 { get; set; }
        public QuoteCell<decimal> BidPrice5 { get; set; }
        public QuoteCell<int> AskVolume5 { get; set; }
        public QuoteCell<decimal> AskPrice5 { get; set; }
        public QuoteCell<int> LatestVolume { get; set; }
        public QuoteCell<decimal> FluctuatePrice { get; set; }
        public QuoteCell<decimal> FluctuatePercent { get; set; }

        /// <summary>All cells of the row were written: the views bound to it repaint once.</summary>
        public event EventHandler ValueChangedForRow;

        public void FireValueChangedForRow() => ValueChangedForRow?.Invoke(this, EventArgs.Empty);

        public string GetRealContractCode() => Instrument.GetRealContractCode();
    }

    /// <summary>
    /// 主窗体行情数据: the quote data the main form shares with the quotation sheets: the contracts, the quote rows
    /// by contract and the latest batch of depth quotes.
    /// </summary>
    public class MainDataSource
    {
        public Dictionary<string, List<FuturesQuotation>> CurrentfuturesQuoLater { get; } = new Dictionary<string, List<FuturesQuotation>>();

        public List<RspDepthData> CurrentDepthMarketDataLately { get; set; }

        public List<RspInstrumentField> InitLocalInstrumentFieldList => Trade.TradeSingleResource.Default.GetAll();

        /// <summary>The depth quotes of a DepthMarketChange broadcast: one quote, a list, or a dictionary of them.</summary>
        public static List<RspDepthData> DepthsOf(object data)
        {
            if (data is IDictionary<string, RspDepthData> dic) return dic.Values.ToList();
            if (data is IEnumerable<RspDepthData> list) return list.ToList();
            if (data is RspDepthData one) return new List<RspDepthData> { one };
            return new List<RspDepthData>();
        }
    }

    /// <summary>The main form's quote data, one per program.</summary>
    public sealed class MainFormQuoteData
    {
        public static MainFormQuoteData Default { get; } = new MainFormQuoteData();

        public MainDataSource MainDataSourceInstance { get; } = new MainDataSource();
    }

    /// <summary>A count per key, as the search tabs group the grid's rows.</summary>
    public class q<T>
    {
        public T Key { get; set; }
        public int Value { get; set; }
    }
}
