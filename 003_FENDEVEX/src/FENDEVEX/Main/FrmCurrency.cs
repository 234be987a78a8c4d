/*
 * Requests the currency list once the form has loaded and collects the answers, which arrive one
 * currency each, into a list. The grid shows that list once the last answer is in.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using FENDEVEX.Biz;
using IXROREL.IFutureTrade.Models.Trade;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FENDEVEX.Main
{
    /// <summary>
    /// 币种: the currencies of the trade server with their exchange rates.
    /// </summary>
    public class FrmCurrency : XtraForm
    {
        public readonly GridControl gridCurrency = new GridControl { Dock = DockStyle.Fill };
        readonly List<RspCurrencyInfo> currencies = new List<RspCurrencyInfo>();

        public FrmCurrency()
        {
            Text = "币种";
            ClientSize = new Size(480, 300);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(gridCurrency);
            GobalVariables.TradeApi.OnRspCurrencyHandler += OnRspCurrency;
            FormClosed += (s, e) => GobalVariables.TradeApi.OnRspCurrencyHandler -= OnRspCurrency;
            Load += (s, e) => GobalVariables.TradeApi.ReqQryCurrency(0);
        }

        /// <summary>One answer a currency, on the network thread.</summary>
        void OnRspCurrency(RspCurrencyInfo rsp)
        {
            if (IsDisposed || !IsHandleCreated) return;
            BeginInvoke(new Action(() =>
            {
                // Answers with an error or an empty currency number are skipped, but their last
                // flag is still honoured.
                if ((rsp.ErrInfo == null || rsp.ErrInfo.ErrorID == 0) && !string.IsNullOrEmpty(rsp.CurrencyNo))
                    currencies.Add(rsp);
                if (rsp.blsLast)
                {
                    // Clearing the source first makes the grid read the list again, since the same
                    // list instance is bound each time.
                    gridCurrency.DataSource = null;
                    gridCurrency.DataSource = currencies;
                }
            }));
        }
    }
}
