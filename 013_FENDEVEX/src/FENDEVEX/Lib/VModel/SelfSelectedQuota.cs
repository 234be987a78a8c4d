/*
 * Adapts one FuturesQuotation to a row of the quotation grid. Each column property reads the
 * quotation at the moment the grid asks, so no quote value is copied into the row. When the
 * quotation fires ValueChangedForRow, the row raises one PropertyChanged with an empty name, which
 * tells a bound grid that every property changed. DirectionOf maps a column name to the quote cell
 * whose MarketDirection colours it.
 */
using System.ComponentModel;
using System.Collections.Generic;
using FENDEVEX.Lib.GridExt;
using FENDEVEX.Lib.VModel;

namespace FENDEVEX.Model.Models
{
    /// <summary>
    /// 行情报价行: what one row of the quotation grid shows, read from the contract's quote row; the grid repaints
    /// the row when the quote row reports a change.
    /// </summary>
    public class SelfSelectedQuota : INotifyPropertyChanged, IQuoteDirectionSource
    {
        public SelfSelectedQuota(FuturesQuotation quotation, string marketName)
        {
            Quotation = quotation;
            MarketName = marketName;
            // An empty property name means all properties changed, so one event repaints the whole
            // row instead of one event per column. Every SelfSelectedQuota built on the same
            // quotation adds its own handler, so all of them repaint.
            quotation.ValueChangedForRow += (s, e) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(string.Empty));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public FuturesQuotation Quotation { get; }

        /// <summary>
        /// A quote cell that was never set gives null instead of 0, so its column stays blank until
        /// the first value arrives; for example, a null LatestPrice makes both MatchPrice and
        /// ClosePrice null.
        /// </summary>
        private static decimal? V(QuoteCell<decimal> c) => c?.Value;
        private static int? V(QuoteCell<int> c) => c?.Value;

        public string InstrumentID => Quotation.InstrumentID;
        public string InstrumentName => Quotation.Instrument.InstrumentName;
        public string MarketName { get; }
        public string ProductMarketName => Quotation.ExchangeID;
        public string Variety => Quotation.Instrument.ProductID;
        public string MonthCode => Quotation.Instrument.ExchangeInstID;
        public string ListingDate => Quotation.Instrument.StartDelivDate;
        public string LastExerciseDate => Quotation.Instrument.EndTradeDate;
        public string ExpireDate => Quotation.Instrument.ExpireDate;
        public string InstUnderlyID => Quotation.Instrument.OptionCommodityNo;
        /// <summary>
        /// OptionType and IsTrading are shown with ToString, as the raw value's text, not a
        /// translated name.
        /// </summary>
        public string OptionType_Name => Quotation.Instrument.OptionType.ToString();
        public double ExercisePrice => Quotation.Instrument.OptionPrice;
        /// <summary>
        /// Direction is set in the quotation's constructor but has a public setter, so the null
        /// check still matters.
        /// </summary>
        public string PosiDirection_Name => Quotation.Direction?.Value;
        public string ContractStatus_Name => Quotation.Instrument.IsTrading.ToString();
        public decimal? MatchPrice => V(Quotation.LatestPrice);
        public decimal? Change => V(Quotation.FluctuatePrice);
        public decimal? ChangeRate => V(Quotation.FluctuatePercent);
        public decimal? OpenPrice => V(Quotation.OpeningPrice);
        public decimal? HighestClosedPrice => V(Quotation.HighestPrice);
        public decimal? LowestClosedPrice => V(Quotation.LowestPrice);
        /// <summary>
        /// ClosePrice reads the same cell as MatchPrice, so the two columns always agree.
        /// </summary>
        public decimal? ClosePrice => V(Quotation.LatestPrice);
        public decimal? LastSettlePrice => V(Quotation.PrevSettlementPrice);
        public decimal? SettlePrice => V(Quotation.SettlementPrice);
        /// <summary>
        /// BasicPrice reads the same previous-settlement cell as LastSettlePrice.
        /// </summary>
        public decimal? BasicPrice => V(Quotation.PrevSettlementPrice);
        public decimal? LastClosePrice => V(Quotation.PrevClosingPrice);
        public decimal? Upperlimitprice => V(Quotation.CapPrice);
        public decimal? Lowerlimitprice => V(Quotation.FloorPrice);
        public int? Volume => V(Quotation.StrikeVolume);
        public int? LayerOpen => V(Quotation.LatestVolume);
        /// <summary>
        /// Turnover comes from the raw depth quote, not from a cell, and is null until the first
        /// depth quote has been stored.
        /// </summary>
        public decimal? Turnover => (decimal?)Quotation.Depth?.Turnover;
        public decimal? BuyPrice1 => V(Quotation.BidPrice1);
        public int? BuyVol1 => V(Quotation.BidVolume1);
        public decimal? SellPrice1 => V(Quotation.AskPrice1);
        public int? SellVol1 => V(Quotation.AskVolume1);
        public decimal? Position => V(Quotation.KeepPosition);
        /// <summary>
        /// Lifted arithmetic gives null when Depth is null. For example, an OpenInterest of 1200
        /// and a PreOpenInterest of 1150 give 50.
        /// </summary>
        public decimal? Position_dif => (decimal?)(Quotation.Depth?.OpenInterest - Quotation.Depth?.PreOpenInterest);
        /// <summary>
        /// Premium and PremiumRate have no source and are always null.
        /// </summary>
        public decimal? Premium => null;
        public decimal? PremiumRate => null;

        /// <summary>The direction of the quote cell each column shows.</summary>
        public EnumMarketDirection DirectionOf(string fieldName)
        {
            // Only decimal price cells are matched here. Integer columns such as Volume or BuyVol1
            // fall to default and are never coloured.
            QuoteCell<decimal> cell;
            switch (fieldName)
            {
                case nameof(MatchPrice): case nameof(ClosePrice): cell = Quotation.LatestPrice; break;
                case nameof(Change): cell = Quotation.FluctuatePrice; break;
                case nameof(ChangeRate): cell = Quotation.FluctuatePercent; break;
                case nameof(OpenPrice): cell = Quotation.OpeningPrice; break;
                case nameof(HighestClosedPrice): cell = Quotation.HighestPrice; break;
                case nameof(LowestClosedPrice): cell = Quotation.LowestPrice; break;
                case nameof(LastClosePrice): cell = Quotation.PrevClosingPrice; break;
                case nameof(Upperlimitprice): cell = Quotation.CapPrice; break;
                case nameof(Lowerlimitprice): cell = Quotation.FloorPrice; break;
                case nameof(BuyPrice1): cell = Quotation.BidPrice1; break;
                case nameof(SellPrice1): cell = Quotation.AskPrice1; break;
                // Direction is a string cell, so its direction is returned here instead of going
                // through the decimal cell variable.
                case nameof(PosiDirection_Name): return Quotation.Direction?.MarketDirection ?? EnumMarketDirection.NoChange;
                default: return EnumMarketDirection.NoChange;
            }
            // A cell that was never set has no direction yet and is drawn as NoChange.
            return cell?.MarketDirection ?? EnumMarketDirection.NoChange;
        }
    }
}
