using FENDEVEX.Hosting;

namespace FENDEVEX.Lib
{
    /// <summary>
    /// 合约标识: the contract a sheet, search item or dialog works on.
    /// </summary>
    public class InstrumentKey
    {
        public string InstrumentID { get; set; }

        public string InstrumentName { get; set; }

        public string ExchangeID { get; set; }

        public EnumMarketListType DataProviderType { get; set; }

        /// <summary>Contract number under the search API's naming; the same value as InstrumentID.</summary>
        public string InstrumentNo { get => InstrumentID; set => InstrumentID = value; }

        /// <summary>Market number under the search API's naming; the same value as ExchangeID.</summary>
        public string MarketNo { get => ExchangeID; set => ExchangeID = value; }

        public override string ToString() => ExchangeID + " " + InstrumentID;
    }
}
