/*
 * Two drop-down search lists, one for contracts and one for commodities. Each action(filter)
 * clears its list and refills it with entries whose code or name contains the text, ignoring case;
 * an empty filter lists everything. It then selects the first entry, and a double-click or Enter
 * sends the selected entry as a message. Contracts are read from TradeSingleResource on every
 * call. Commodities come from a static list shared by all FastSearchForCommodity instances and
 * filled by the trade API's replies to a query made once per process. CheckFullStopConfig is a
 * plain settings record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FENDEVEX.Biz;
using FENDEVEX.Hosting;
using IXROREL.IFutureTrade.Models.Trade;

namespace FENDEVEX.Lib.Trade
{
    /// <summary>
    /// 快速搜索合约: the drop-down list of the alarm dialog's contract box. action(text) lists the
    /// contracts whose code or name contains the text; picking one (double-click or Enter) sends
    /// PopFastSearch_Alarm with its InstrumentKey.
    /// </summary>
    public class FastSearch : XtraUserControl
    {
        private readonly ListBox listBox = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        public FastSearch()
        {
            this.Controls.Add(listBox);
            listBox.DoubleClick += (s, e) => Pick();
            listBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Pick(); };
        }

        public void action(string filter)
        {
            listBox.Items.Clear();
            foreach (var ins in TradeSingleResource.Default.GetAll())
            {
                // Matching reuses the commodity list's rule, so both lists behave alike: filter
                // "ag" matches code "AG2412" or any name containing "ag".
                if (FastSearchForCommodity.Matches(filter, ins.InstrumentID, ins.InstrumentName))
                    listBox.Items.Add(new InstrumentKey { InstrumentID = ins.InstrumentID, InstrumentName = ins.InstrumentName, ExchangeID = ins.ExchangeID });
            }
            // Selecting the first row lets Enter pick it without a click.
            if (listBox.Items.Count > 0) listBox.SelectedIndex = 0;
        }

        private void Pick()
        {
            if (listBox.SelectedItem is InstrumentKey key)
                AppHost.Default.MessageService.SendMsg(EnumMessageType.PopFastSearch_Alarm, key, this);
        }
    }

    /// <summary>
    /// 快速搜索品种: the drop-down list of the stop-profit/stop-loss dialog's commodity box, over the
    /// commodities the trade server lists (queried once). Picking one sends ShowContractDetail with its
    /// RspCommodityField.
    /// </summary>
    public class FastSearchForCommodity : UserControl
    {
        private static readonly List<RspCommodityField> stc_Commodities = new List<RspCommodityField>();
        private static bool stc_Queried;
        private readonly ListBox listBox = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, DisplayMember = nameof(RspCommodityField.CommodityNo) };

        public FastSearchForCommodity()
        {
            this.Controls.Add(listBox);
            listBox.DoubleClick += (s, e) => Pick();
            listBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Pick(); };
            lock (stc_Commodities)
            {
                // Only the first instance registers the reply handler and sends the query. The
                // flag is set under the lock so two instances cannot both do it. Later instances
                // see whatever replies have arrived so far.
                if (stc_Queried) return;
                stc_Queried = true;
            }
            GobalVariables.TradeApi.OnRspCommodityHandler += p =>
            {
                if (string.IsNullOrEmpty(p?.CommodityNo)) return;
                lock (stc_Commodities)
                {
                    // A reply for a commodity already listed, with the same exchange and code,
                    // replaces the older row rather than adding a duplicate.
                    stc_Commodities.RemoveAll(c => c.ExchangeNo == p.ExchangeNo && c.CommodityNo == p.CommodityNo);
                    stc_Commodities.Add(p);
                }
            };
            GobalVariables.TradeApi.ReqQryCommodity(new ReqQryCommodityField { UserID = GobalVariables.TradeUser.CurrentUser?.UserId }, 0);
        }

        public void action(string filter)
        {
            listBox.Items.Clear();
            // The rows are copied under the lock because the reply handler may be adding rows at
            // the same time.
            lock (stc_Commodities)
                listBox.Items.AddRange(stc_Commodities.Where(p => Matches(filter, p.CommodityNo, p.CommodityName)).ToArray<object>());
            if (listBox.Items.Count > 0) listBox.SelectedIndex = 0;
        }

        private void Pick()
        {
            if (listBox.SelectedItem is RspCommodityField field)
                AppHost.Default.MessageService.SendMsg(EnumMessageType.ShowContractDetail, field, this);
        }

        internal static bool Matches(string filter, string code, string name)
        {
            // A null code or name counts as empty, and the test is a case-insensitive substring
            // match.
            return string.IsNullOrEmpty(filter)
                || (code ?? "").IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0
                || (name ?? "").IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}

namespace FENDEVEX.Lib.VModel
{
    /// <summary>
    /// 止盈止损设置 of one commodity, kept as a JSON list by UserConfigService.
    /// </summary>
    public class CheckFullStopConfig
    {
        public string ContractCode { get; set; }

        /// <summary>生效 / 失效</summary>
        public string State { get; set; }

        public int ZhiyingPoint { get; set; }

        public int ZhisunPoint { get; set; }

        public bool UseOrderByLine { get; set; }
    }
}
