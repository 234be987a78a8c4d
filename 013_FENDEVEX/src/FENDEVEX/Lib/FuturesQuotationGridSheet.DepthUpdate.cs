/*
 * Keeps a futures quotation sheet's rows in step with the latest depth market data and answers
 * search requests for the sheet. NotifyChanged reads the newest depth records and the
 * instrument-to-rows map from mainForm.MainDataSourceInstance. For each row it copies prices
 * (rounded to the row's MarketDot places), volumes, open interest and five bid/ask levels, sets
 * MarketDirection on the change fields, and fires a per-row change notification. GetLinkTypeList
 * and SearchText both read the sheet's _dataSource2 rows. The first builds one tab page per market
 * name; the second matches a keyword against the shared instrument list and keeps only instruments
 * shown on this sheet.
 */
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FENDEVEX.Biz.Services;
using IXROREL.IFutureTrade.Models;
using FENDEVEX.Hosting;
using ML.Common;
using DevExpress.XtraGrid.Views.Grid;
using FENDEVEX.Lib.VModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using IXROREL.IFutureTrade.Models.Market;
using FENDEVEX.Model.Models;
using FENDEVEX.Lib.Common;
using IXROREL.IFutureTrade.Models.Trade;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.Events;
using DevExpress.XtraGrid.Views.Card;
using IXROREL.Net.TcpClient;
using FENDEVEX.Lib.GridExt;
using FENDEVEX.Model;


namespace FENDEVEX.Lib
{
    /// <summary>
    /// 期货行情单表格
    /// </summary>
    public partial class FuturesQuotationGridSheet : DevExpress.XtraEditors.XtraUserControl,
        IUIActiveEvent, IUIMarketProvider, IMessageReceiver, IRefreshProvider, ISearchProvider, IDataSourceChangedObserver, IUIStyleRender
    {
        /// <summary>
        /// Pushes every latest depth record into the matching quotation rows. It does nothing when
        /// CurrentDepthMarketDataLately is null. For each record it updates all rows registered
        /// under the record's InstrumentID, and a record whose instrument has no rows on this map
        /// is skipped.
        /// </summary>
        public void NotifyChanged()
        {
            // The map is keyed by InstrumentID, and one instrument may have several quotation
            // rows; each of them receives the same update.
            Dictionary<string, List<FuturesQuotation>> currentListDic = this.mainForm.MainDataSourceInstance.CurrentfuturesQuoLater;
            if (mainForm.MainDataSourceInstance.CurrentDepthMarketDataLately != null)
            {
                // Sets this shared static to zero at the start of every pass in which depth data
                // is present, before any row is touched.
                FENDEVEX.Lib.Common.CommonObj.CalculateTime = 0;
                bool IsRefresh = false;
                // Depth records are handled in list order, so if two records share an
                // InstrumentID, the later one's values are the ones left in the rows.
                mainForm.MainDataSourceInstance.CurrentDepthMarketDataLately.ForEach(item =>
                {
                    if (!currentListDic.ContainsKey(item.InstrumentID))
                        return;

                    currentListDic[item.InstrumentID].ForEach(c =>
                    {
                        // A null entry in a row list is skipped, and the other rows of the same
                        // instrument are still updated.
                        if (c == null)
                        {
                            return;
                        }

                        // MarketDot gives the number of decimal places for this row. Every price
                        // below is formatted with "F"+MarketDot and parsed back, so the stored
                        // decimal is rounded to that many places. For example, 3512.46 with
                        // MarketDot 1 becomes "3512.5" and then 3512.5m.
                        int dot = c.MarketDot.Value;
                        // Previous settlement is written first because the later
                        // UpdatePriceMarketDirection calls pass it as the reference price for each
                        // freshly written field. Each price field follows the same pattern: a null
                        // field gets a new value through the implicit conversion from decimal,
                        // while an existing one has only its Value replaced, so the same object
                        // and its MarketDirection are kept.
                        if (c.PrevSettlementPrice == null)
                        {
                            IsRefresh = true;
                            c.PrevSettlementPrice = decimal.Parse(item.PreSettlementPrice.ToString("F" + c.MarketDot.Value));
                        }
                        else
                        {
                            IsRefresh = false;
                            c.PrevSettlementPrice.Value = decimal.Parse(item.PreSettlementPrice.ToString("F" + c.MarketDot.Value));
                        }
                        if (c.SettlementPrice == null)
                        {
                            c.SettlementPrice = decimal.Parse(item.SettlementPrice.ToString("F" + c.MarketDot.Value));
                        }
                        else
                        {
                            c.SettlementPrice.Value = decimal.Parse(item.SettlementPrice.ToString("F" + c.MarketDot.Value));
                        }
                        if (c.HighestPrice == null)
                        {
                            c.HighestPrice = decimal.Parse(item.HighestPrice.ToString("F" + c.MarketDot.Value));
                        }
                        else
                        {
                            c.HighestPrice.Value = decimal.Parse(item.HighestPrice.ToString("F" + c.MarketDot.Value));
                        }
                        // Called only after the field has its new value, so the direction is
                        // judged against this pass's price and previous settlement, not the old
                        // ones.
                        UpdatePriceMarketDirection(c.HighestPrice, c.PrevSettlementPrice);
                        if (c.LowestPrice == null)
                        {
                            c.LowestPrice = decimal.Parse(item.LowestPrice.ToString("F" + c.MarketDot.Value));
                        }
                        else
                        {
                            c.LowestPrice.Value = decimal.Parse(item.LowestPrice.ToString("F" + c.MarketDot.Value));
                        }
                        UpdatePriceMarketDirection(c.LowestPrice, c.PrevSettlementPrice);
                        if (c.OpeningPrice == null)
                        {
                            c.OpeningPrice = decimal.Parse(item.OpenPrice.ToString("F" + c.MarketDot.Value));
                        }
                        else
                        {
                            c.OpeningPrice.Value = decimal.Parse(item.OpenPrice.ToString("F" + c.MarketDot.Value));
                        }
                        UpdatePriceMarketDirection(c.OpeningPrice, c.PrevSettlementPrice);
                        if (c.LatestPrice == null)
                        {
                            IsRefresh = true;
                            c.LatestPrice = decimal.Parse(item.LastPrice.ToString("F" + c.MarketDot.Value));
                        }
                        else
                        {
                            c.LatestPrice.Value = decimal.Parse(item.LastPrice.ToString("F" + c.MarketDot.Value));
                        }
                        UpdatePriceMarketDirection(c.LatestPrice, c.PrevSettlementPrice);
                        if (c.KeepPosition == null)
                        {
                            // Open interest is converted with a plain ToString, without MarketDot
                            // rounding, because it is a quantity rather than a price.
                            c.KeepPosition = decimal.Parse(item.OpenInterest.ToString());
                        }
                        else
                        {
                            c.KeepPosition.Value = decimal.Parse(item.OpenInterest.ToString());
                        }
                        // Volumes such as TotalVolume and the bid/ask volumes are assigned
                        // directly, with no formatting or rounding.
                        if (c.StrikeVolume == null)
                        {
                            c.StrikeVolume = item.TotalVolume;
                        }
                        else
                        {
                            c.StrikeVolume.Value = item.TotalVolume;
                        }
                        if (c.PrevClosingPrice == null)
                        {
                            c.PrevClosingPrice = decimal.Parse(item.PreClosePrice.ToString("F" + c.MarketDot.Value));
                        }
                        else
                        {
                            c.PrevClosingPrice.Value = decimal.Parse(item.PreClosePrice.ToString("F" + c.MarketDot.Value));
                        }
                        UpdatePriceMarketDirection(c.PrevClosingPrice, c.PrevSettlementPrice);
                        if (c.CapPrice == null)
                        {
                            c.CapPrice = decimal.Parse(item.UpperLimitPrice.ToString("F" + c.MarketDot.Value));
                        }
                        else
                        {
                            c.CapPrice.Value = decimal.Parse(item.UpperLimitPrice.ToString("F" + c.MarketDot.Value));
                        }
                        UpdatePriceMarketDirection(c.CapPrice, c.PrevSettlementPrice);
                        if (c.FloorPrice == null)
                        {
                            c.FloorPrice = decimal.Parse(item.LowerLimitPrice.ToString("F" + c.MarketDot.Value));
                        }
                        else
                        {
                            c.FloorPrice.Value = decimal.Parse(item.LowerLimitPrice.ToString("F" + c.MarketDot.Value));
                        }
                        UpdatePriceMarketDirection(c.FloorPrice, c.PrevSettlementPrice);
                        // From here the five order-book levels are copied, a bid volume/price and
                        // an ask volume/price per level. Only level-one bid and ask prices get a
                        // direction update against previous settlement.
                        if (c.BidVolume1 == null)
                        {
                            c.BidVolume1 = item.BidVolume1;
                        }
                        else
                        {
                            c.BidVolume1.Value = item.BidVolume1;
                        }
                        if (c.BidPrice1 == null)
                        {
                            c.BidPrice1 = decimal.Parse(item.BidPrice1.ToString("F" + c.MarketDot.Value));
                        }
                        else
                        {
                            c.BidPrice1.Value = decimal.Parse(item.BidPrice1.ToString("F" + c.MarketDot.Value));
                        }
                        UpdatePriceMarketDirection(c.BidPrice1, c.PrevSettlementPrice);
                        if (c.AskVolume1 == null)
                        {
                            c.AskVolume1 = item.AskVolume1;
                        }
                        else
                        {
                            c.AskVolume1.Value = item.AskVolume1;
                        }
                        if (c.AskPrice1 == null)
                        {
                            IsRefresh = true;
                            c.AskPrice1 = decimal.Parse(item.AskPrice1.ToString("F" + c.MarketDot.Value));
                        }
                        else
                        {
                            c.AskPrice1.Value = decimal.Parse(item.AskPrice1.ToString("F" + c.MarketDot.Value));
                        }
                        UpdatePriceMarketDirection(c.AskPrice1, c.PrevSettlementPrice);
                        if (c.BidVolume2 == null)
                        {
                            IsRefresh = true;
                            c.BidVolume2 = item.BidVolume2;
                        }
                        else
                        {
                            c.BidVolume2.Value = item.BidVolume2;
                        }
                        if (c.BidPrice2 == null)
                        {
                            IsRefresh = true;
                            c.BidPrice2 = decimal.Parse(item.BidPrice2.ToString("F" + c.MarketDot.Value));
                        }
                        else
                        {
                            c.BidPrice2.Value = (decimal)System.Math.Round(item.BidPrice2, dot);
                        }
                        if (c.AskVolume2 == null)
                        {
                            c.AskVolume2 = item.AskVolume2;
                        }
                        else
                        {
                            c.AskVolume2.Value = item.AskVolume2;
                        }
                        if (c.AskPrice2 == null)
                        {
                            c.AskPrice2 = decimal.Parse(item.AskPrice2.ToString("F" + c.MarketDot.Value));
                        }
                        else
                        {
                            c.AskPrice2.Value = decimal.Parse(item.AskPrice2.ToString("F" + c.MarketDot.Value));
                        }
                        if (c.BidVolume3 == null)
                        {
                            c.BidVolume3 = item.BidVolume3;
                        }
                        else
                        {
                            c.BidVolume3.Value = item.BidVolume3;
                        }
                        if (c.BidPrice3 == null)
                        {
                            c.BidPrice3 = decimal.Parse(item.BidPrice3.ToString("F" + c.MarketDot.Value));
                        }
                        else
                        {
                            c.BidPrice3.Value = decimal.Parse(item.BidPrice3.ToString("F" + c.MarketDot.Value));
                        }
                        if (c.AskVolume3 == null)
                        {
                            c.AskVolume3 = item.AskVolume3;
                        }
                        else
                        {
                            c.AskVolume3.Value = item.AskVolume3;
                        }
                        if (c.AskPrice3 == null)
                        {
                            c.AskPrice3 = decimal.Parse(item.AskPrice3.ToString("F" + c.MarketDot.Value));
                        }
                        else
                        {
                            c.AskPrice3.Value = decimal.Parse(item.AskPrice3.ToString("F" + c.MarketDot.Value));
                        }
                        if (c.BidVolume4 == null)
                        {
                            c.BidVolume4 = item.BidVolume4;
                        }
                        else
                        {
                            c.BidVolume4.Value = item.BidVolume4;
                        }
                        if (c.BidPrice4 == null)
                        {
                            c.BidPrice4 = decimal.Parse(item.BidPrice4.ToString("F" + c.MarketDot.Value));
                        }
                        else
                        {
                            c.BidPrice4.Value = decimal.Parse(item.BidPrice4.ToString("F" + c.MarketDot.Value));
                        }
                        if (c.AskVolume4 == null)
                        {
                            c.AskVolume4 = item.AskVolume4;
                        }
                        else
                        {
                            c.AskVolume4.Value = item.AskVolume4;
                        }
                        if (c.AskPrice4 == null)
                        {
                            c.AskPrice4 = decimal.Parse(item.AskPrice4.ToString("F" + c.MarketDot.Value));
                        }
                        else
                        {
                            c.AskPrice4.Value = decimal.Parse(item.AskPrice4.ToString("F" + c.MarketDot.Value));
                        }
                        if (c.BidVolume5 == null)
                        {
                            c.BidVolume5 = item.BidVolume5;
                        }
                        else
                        {
                            c.BidVolume5.Value = item.BidVolume5;
                        }
                        if (c.BidPrice5 == null)
                        {
                            c.BidPrice5 = decimal.Parse(item.BidPrice5.ToString("F" + c.MarketDot.Value));
                        }
                        else
                        {
                            c.BidPrice5.Value = decimal.Parse(item.BidPrice5.ToString("F" + c.MarketDot.Value));
                        }
                        if (c.AskVolume5 == null)
                        {
                            c.AskVolume5 = item.AskVolume5;
                        }
                        else
                        {
                            c.AskVolume5.Value = item.AskVolume5;
                        }
                        if (c.AskPrice5 == null)
                        {
                            c.AskPrice5 = decimal.Parse(item.AskPrice5.ToString("F" + c.MarketDot.Value));
                        }
                        else
                        {
                            c.AskPrice5.Value = decimal.Parse(item.AskPrice5.ToString("F" + c.MarketDot.Value));
                        }
                        if (c.LatestVolume == null)
                        {
                            IsRefresh = true;
                            c.LatestVolume = item.Volume;
                        }
                        else
                        {
                            c.LatestVolume.Value = item.Volume;
                        }
                        if (c.FluctuatePrice == null)
                        {
                            // The change is last price minus previous settlement, rounded to
                            // MarketDot places. With LastPrice 3510, PreSettlementPrice 3500 and
                            // MarketDot 0, it is 10.
                            c.FluctuatePrice = decimal.Parse((item.LastPrice - item.PreSettlementPrice).ToString("F" + c.MarketDot.Value));
                        }
                        else
                        {
                            c.FluctuatePrice.Value = decimal.Parse((item.LastPrice - item.PreSettlementPrice).ToString("F" + c.MarketDot.Value));
                        }
                        if (c.FluctuatePercent == null)
                        {
                            // The percentage is the change over previous settlement times 100,
                            // formatted "#0.00". With 3510 against 3500 it is 0.2857…, which
                            // becomes 0.29. A previous settlement of zero gives 0.00 instead of
                            // dividing by zero.
                            c.FluctuatePercent = item.PreSettlementPrice == 0 ? 0.00M : decimal.Parse(((item.LastPrice - item.PreSettlementPrice) / item.PreSettlementPrice * 100).ToString("#0.00"));
                        }
                        else
                        {
                            c.FluctuatePercent.Value = item.PreSettlementPrice == 0 ? 0.00M : decimal.Parse(((item.LastPrice - item.PreSettlementPrice) / item.PreSettlementPrice * 100).ToString("#0.00"));
                        }
                        // The sign of the rounded change sets one shared direction on the change
                        // amount, the change percentage and the row's Direction field. Direction
                        // is never created here, so it must already exist on every row.
                        if (c.FluctuatePrice.Value > 0)
                        {
                            c.FluctuatePrice.MarketDirection = EnumMarketDirection.Up;
                            c.FluctuatePercent.MarketDirection = EnumMarketDirection.Up;
                            c.Direction.MarketDirection = EnumMarketDirection.Up;
                        }
                        else if (c.FluctuatePrice.Value < 0)
                        {
                            c.FluctuatePrice.MarketDirection = EnumMarketDirection.Down;
                            c.FluctuatePercent.MarketDirection = EnumMarketDirection.Down;
                            c.Direction.MarketDirection = EnumMarketDirection.Down;
                        }
                        else
                        {
                            c.FluctuatePrice.MarketDirection = EnumMarketDirection.NoChange;
                            c.FluctuatePercent.MarketDirection = EnumMarketDirection.NoChange;
                            c.Direction.MarketDirection = EnumMarketDirection.NoChange;
                        }
                        // The raw depth record is kept on the row, so anything reading Depth sees
                        // the latest unrounded source values.
                        c.Depth = item;
                        // Fired once per row, after every field has been written, so listeners see
                        // a complete row rather than a partial update.
                        c.FireValueChangedForRow();
                    });
                });
            }
        }

        #region *ISearchProvider 成员

        /// <summary>
        /// Returns the market link for search. With no rows it returns an empty list; otherwise it
        /// returns a single Market-type entry whose control is a tab control with one page per
        /// distinct MarketName. The parameter is not used.
        /// </summary>
        public List<LinkTypeInfo> GetLinkTypeList(object parameter)
        {
            if (this._dataSource2 != null && this._dataSource2.Count > 0)
            {
                // GroupBy keeps the order in which each market name first appears. Rows with
                // markets A, B, A give groups A and B, in that order.
                List<q<string>> marketDic =
                        this._dataSource2
                         .GroupBy(xe => xe.MarketName)
                         .Select(a => new q<string>
                         {
                             Key = a.Key,
                             Value = a.Count()
                         }).ToList();
                // A new tab control is built on each call, so every caller gets its own control.
                // Only each group's Key is used, as the page title.
                DevExpress.XtraTab.XtraTabControl xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
                marketDic.ForEach(item =>
                {
                    DevExpress.XtraTab.XtraTabPage xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
                    xtraTabPage1.Text = item.Key;
                    xtraTabControl.TabPages.Add(xtraTabPage1);
                });
                return new List<LinkTypeInfo> { new LinkTypeInfo { LinkType = LinkType.Market, LinkControl = xtraTabControl } };
            }
            // An empty list rather than null is returned when the sheet has no rows, so callers
            // can enumerate the result without a null check.
            return new List<LinkTypeInfo>();
        }

        /// <summary>
        /// Finds instruments whose search keyword contains the given text and that also appear on
        /// this sheet. A null _dataSource2 gives an empty result. The condition must not be null,
        /// because it is converted and upper-cased before any check.
        /// </summary>
        public List<ISearchItemResult> SearchText(string condition)
        {
            List<ISearchItemResult> results = new List<ISearchItemResult>();
            if (this._dataSource2 != null)
            {
                // The keyword is upper-cased, and string.Contains is an ordinal, case-sensitive
                // test, so letters match only uppercase letters in SearchKeyword. An empty
                // condition is contained in every keyword, so it matches all instruments, which
                // are then filtered to this sheet.
                string keywordUpper = condition.ToString().ToUpper();
                // Candidates come from the shared instrument list in its own order, and the
                // results keep that order.
                List<RspInstrumentField> searchInstrumentField = this.mainForm.MainDataSourceInstance.InitLocalInstrumentFieldList.Where(p => p.SearchKeyword.Contains(keywordUpper)).ToList();
                if (searchInstrumentField != null)
                {
                    foreach (var item in searchInstrumentField)
                    {
                        // Instruments not present among this sheet's rows (matched by
                        // InstrumentID) are dropped, so results describe only what this sheet
                        // shows.
                        if (!this._dataSource2.Exists(p => p.InstrumentID == item.InstrumentID)) continue;
                        // Each hit carries the instrument ID as its value and the instrument's
                        // ToString text for display, tagged as a Market link so it pairs with the
                        // entry built by GetLinkTypeList.
                        results.Add(new InnerSearchResult
                        {
                            ItemType = "期货行情",
                            LinkType = LinkType.Market,
                            OpenForm = tabItemNameFrior,
                            Value = item.InstrumentID,
                            Display = item.ToString()
                        });
                    }
                }
            }
            // Returns an empty list, not null, when nothing matched or the sheet has no rows.
            return results;
        }

        #endregion
    }
}
