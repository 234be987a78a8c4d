/*
 * Keeps the futures quotation sheet's contract subscriptions current: a loop runs until the sheet
 * closes, and when a resubscribe has been requested, it drops and re-makes the subscriptions via
 * InvokeSafely. Other helpers add one tab per exchange and set up the form, optionally subscribing
 * afterwards.
 */
using FENDEVEX.Hosting;
using DevExpress.XtraEditors;
using FENDEVEX.Biz;
using IXROREL.IFutureTrade.Models.Market;
using IXROREL.IFutureTrade.Models.Trade;
using FENDEVEX.Lib.GridExt;
using FENDEVEX.Lib.VModel;
using DevExpress.XtraTab.ViewInfo;
using System.Threading;
using System;
using System.Windows.Forms;
using DevExpress.XtraTab;
using DevExpress.Utils;

namespace FENDEVEX.Lib
{
    //报价-期货-行情 
    public partial class FuturesQuotationGridSheet : XtraUserControl, IUIActiveEvent, IUIMarketProvider, IMessageReceiver, IRefreshProvider, ISearchProvider, FENDEVEX.Biz.Services.IDataSourceChangedObserver, IUIStyleRender
    {
        private void RunResubscribeLoop()
        {
            while (!IsClosed)
            {
                if (isResubscribeRequested)
                {
                    // The flag stays set until ResubscribeContracts finishes, so each pass of the
                    // loop retries while it is still set.
                    this.InvokeSafely(new Action(ResubscribeContracts));
                }
                // Polls the flag once a second, so a resubscribe request is acted on up to a
                // second later; the loop ends when the sheet closes.
                Thread.Sleep(1000);
            }
        }

        private void ResubscribeContracts()
        {
            UnSubContract();
            SubContract();
            // Cleared only after the old subscriptions are dropped and the new ones made.
            isResubscribeRequested = false;
        }


        #region private method
        private void AddExchangeTab(RspExchangeField item)
        {
            //当前交易所
            XtraTabPage pageTodayQuo = new XtraTabPage();
            pageTodayQuo.Text = item.ExchangeName;
            pageTodayQuo.Tag = item.ExchangeID;
            // An exchange with a null or empty ID gets no tab.
            if (!string.IsNullOrEmpty(item.ExchangeID))
            {
                xtrTabBourse.TabPages.Add(pageTodayQuo);
            }
        }


        private void HandleInitForm()
        {
            InitForm();
        }

        /// <summary>
        /// Unlike HandleInitForm, this subscribes once the form is initialised.
        /// </summary>
        private void InitAndSubscribe()
        {
            InitForm();
            SubContract();
        }
        #endregion
    }
}
