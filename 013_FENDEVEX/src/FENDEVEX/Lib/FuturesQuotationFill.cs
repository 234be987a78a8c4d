/*
 * Part of a futures quotation user control that paints its panel and shows the allowed trading
 * time of the instrument matching the current contract. The painting step fills the panel black,
 * then draws a border and a title over it. A nested lookup class holds the instrument list, the
 * owning control and a quotation, and lazily caches its match rule. Another nested class captures
 * a view record count used to size new filled-data lists. A separate namespace holds a plain row
 * of quote values kept as text.
 */
using DevExpress.XtraEditors;
using IXROREL.IFutureTrade.Models.Market;
using IXROREL.IFutureTrade.Models.Trade;
using FENDEVEX.Biz;
using FENDEVEX.Biz.Services;
using FENDEVEX.Core;
using FENDEVEX.Lib.Properties;
using FENDEVEX.Lib.VModel;
using FENDEVEX.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FENDEVEX.Lib
{
    /// <summary>
    /// 期货行情填单模块
    /// </summary>
    public partial class FuturesQuotationFill : XtraUserControl, IDataSourceChangedObserver
    {
        /// <summary>
        /// Uses string equality, so the match is exact and case-sensitive.
        /// </summary>
        private bool IsMatchingInstrument(RspInstrumentField instrument) => instrument.InstrumentID == RealInstrumentID;

        private void PaintContent(Graphics graphics)
        {
            // The fill runs first so that the border and title are drawn on top of it rather than
            // covered.
            graphics.FillRectangle(GetBrush(Color.Black), panel.DisplayRectangle);
            DrawBorder1101(graphics, panel.ClientRectangle, 1, borderColor);
            DrawTitle(graphics);
        }

        private sealed class InstrumentLookup
        {
            public List<RspInstrumentField> listInstrument;

            public FuturesQuotationFill Owner;

            public FuturesQuotation _futuresQuotation;

            public Func<RspInstrumentField, bool> instrumentMatcher;

            internal void ShowAllowTradeTime()
            {
                // When this lookup returns false, the label keeps its current text.
                if (!StringResources.StringLookup.t5Gps4xQdKN(4280))
                {
                    return;
                }

                if (listInstrument != null)
                {
                    // The matcher is created on the first call and stored in the field, so later
                    // calls reuse it.
                    Owner.shownInstrument = listInstrument.FirstOrDefault(instrumentMatcher ?? (instrumentMatcher = MatchesRealContract));
                    if (Owner.shownInstrument == null)
                    {
                        // With no matching instrument, the label keeps its previous text.
                        return;
                    }
                    Owner.lbl提示.Text = Owner.shownInstrument.AllowTradeTime;
                }
                else
                {
                    // A null list shows fixed lookup text instead of a trading time.
                    Owner.lbl提示.Text = StringResources.StringLookup.X1qpsM39SSe(1872);
                }
            }

            internal bool MatchesRealContract(RspInstrumentField instrument) => instrument.InstrumentID == _futuresQuotation.GetRealContractCode();
        }

        private sealed class ViewRecordCapture
        {
            public int viewRecord;

            /// <summary>
            /// Every list created here is built from the same captured viewRecord value.
            /// </summary>
            internal WrappedList<RspShFilledData> CreateFilledList(string key) => new WrappedList<RspShFilledData>(viewRecord);
        }
    }
}

namespace MarketQuotes
{
    internal class QuoteRow
    {
        public string Name { get; set; }

        public string Price { get; set; }

        public string Volume { get; set; }

        public string TotalVolume { get; set; }
    }
}
