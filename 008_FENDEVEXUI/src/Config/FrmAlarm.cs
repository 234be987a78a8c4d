/*
 * Creates or edits one price or volume alert for a futures contract and saves it into the user's
 * alarm list. The constructor subscribes the form to the fast-search pick message and to market
 * data ticks, and FrmAlarm_FormClosing drops both subscriptions. A pick arrives in Receive, which
 * sets curIns and the last price, and ticks in Raise keep that price current. FrmAlarm_Load fills
 * the controls when editing. btnOK_Click checks the input, builds or updates an AlarmInfo, writes
 * the whole list back and sends a refresh message.
 */
using FENDEVEX.Biz;
using FENDEVEX.Biz.Services;
using FENDEVEX.Hosting.Localization;
using IXROREL.IFutureTrade.Models;
using IXROREL.IFutureTrade.Models.Market;
using IXROREL.IFutureTrade.Models.Trade;
using FENDEVEX.Lib;
using FENDEVEX.Lib.Trade;
using FENDEVEX.Model.TradeModule;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FENDEVEX.Hosting;

namespace FENDEVEX.UI.Config
{
    /// <summary>
    /// 预警设置
    /// </summary>
    public partial class FrmAlarm : ML.Common.FrmBase, IMessageReceiver, IDataSourceChangedObserver
    {
        /// <summary>
        /// Stays null until a contract is picked in Receive or loaded in FrmAlarm_Load; btnOK_Click
        /// and Raise both check it before use.
        /// </summary>
        private RspInstrumentField curIns;
        /// <summary>
        /// Starts false so that the first change to the contract box only sets this flag and closes
        /// the popup; every later change runs the fast search.
        /// </summary>
        private bool isShowDetial = false;
        private double LastPrice = 0;
        /// <summary>
        /// 0 makes btnOK_Click append a new alarm; FrmAlarm_Load fills the fields only for 1, while
        /// btnOK_Click takes the update path for any nonzero value.
        /// </summary>
        private int DataType = 0;//默认为0新增
        /// <summary>
        /// Key of the alarm being edited, matched against AlarmInfo.LocalNo in FrmAlarm_Load and
        /// btnOK_Click.
        /// </summary>
        private string LocalNo = "";//编辑的话需添加此参数

        public FrmAlarm(int _type, string _LocalNo)
        {
            InitializeComponent();

            // Both subscriptions are removed again in FrmAlarm_FormClosing.
            AppHost.Default.MessageService.RegisterMsg(EnumMessageType.PopFastSearch_Alarm, this, true);
            GobalVariables.FutureDataCache.RegisterObserver(this);
            DataType = _type;
            LocalNo = _LocalNo;

        }

        public void Receive(EnumMessageType msgType, object msg, object sender)
        {
            if (msgType == EnumMessageType.PopFastSearch_Alarm)
            {
                InstrumentKey ins = msg as InstrumentKey;
                // Setting EditValue raises popupContainerEdit1_EditValueChanged, which reruns the
                // search and reopens the popup once the flag is set, so the popup is closed again
                // after the assignment.
                popupContainerEdit1.EditValue = ins.ExchangeID + '-' + ins.InstrumentID + '-' + ins.InstrumentName;
                popupContainerEdit1.ClosePopup();
                //字段显示信息赋值
                curIns = TradeSingleResource.Default.GetInstrumentField(ins.InstrumentID, ins.ExchangeID);
                // The alert's direction is judged against the last price, so it starts from the
                // cached quote rather than waiting for the next tick.
                LastPrice = GobalVariables.FutureDataCache.GetLastMarketData(curIns.ExchangeID, curIns.InstrumentID)?.DepthData?.LastPrice ?? 0;
                // 设置小数点
                txtPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                // MarketDot sets the decimals for display and input; for example MarketDot 2 gives
                // "f2", so 3520 shows as 3520.00.
                txtPrice.Properties.DisplayFormat.FormatString = "f" + curIns.MarketDot.ToString();
                txtPrice.Properties.Mask.EditMask = "f" + curIns.MarketDot.ToString();
            }
        }

        /// <summary>
        /// The first change, such as the Text assignment in FrmAlarm_Load, only sets the flag, so
        /// filling the box in code opens no search.
        /// </summary>
        private void popupContainerEdit1_EditValueChanged(object sender, EventArgs e)
        {
            if (isShowDetial)
            {
                this.fastSearch1.action(popupContainerEdit1.Text.Trim());
                popupContainerEdit1.ShowPopup();
                popupContainerEdit1.Focus();
            }
            else
            {
                this.isShowDetial = true;
                popupContainerEdit1.ClosePopup();
            }
        }

        private void popupContainerEdit1_ImeModeChanged(object sender, EventArgs e)
        {
            popupContainerEdit1.Focus();
        }

        /// <summary>
        /// Down arrow opens the result list and moves focus into it so a match can be picked by
        /// keyboard.
        /// </summary>
        private void popupContainerEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            //往下键盘快捷键
            if (e.KeyCode == Keys.Down)
            {
                popupContainerEdit1.ShowPopup();
                fastSearch1.Focus();
            }
        }

        private void FrmAlarm_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppHost.Default.MessageService.UnregisterMsg(EnumMessageType.PopFastSearch_Alarm, this);
            GobalVariables.FutureDataCache.UnRegisterObserver(this);
        }
        private static readonly IStringLocalizer<FrmAlarm> SL = StringLocalizer.Create<FrmAlarm>();


        private void btnOK_Click(object sender, EventArgs e)
        {
            int num = 0;

            // Both a box with text and a resolved curIns are needed, because every field of the
            // saved alarm comes from curIns.
            if (popupContainerEdit1.Text == "" || curIns == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(SL["请选择合约。"], SL["提示"], MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                popupContainerEdit1.Focus();
                return;
            }
            // Counts the alert fields left empty or exactly "0"; the check compares text, so
            // "0.00" counts as filled.
            if (txtPrice.Text == "" || txtPrice.Text == "0")
            {
                num += 1;
            }
            if (txtXianshou.Text == "" || txtXianshou.Text == "0")
            {
                num += 1;
            }
            if (txtChengjiaoliang.Text == "" || txtChengjiaoliang.Text == "0")
            {
                num += 1;
            }
            if (txtChicangliang.Text == "" || txtChicangliang.Text == "0")
            {
                num += 1;
            }

            // All four unset stops the save; for example a price of 3520 with the three volume
            // boxes empty gives 3, which is accepted.
            if (num == 4)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(SL["请至少填写一项预警。"], SL["提示"], MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                txtPrice.Focus();
                return;
            }

            if (DataType == 0) //新增
            {
                // The stored list is read whole, changed in memory and written back whole by
                // SerializeList.
                List<AlarmInfo> ss = GobalVariables.UserConfigService.DeserializeList();
                AlarmInfo a = new AlarmInfo();
                // The direction is fixed against the last tick price at save time. For example,
                // with a last price of 3500, a trigger of 3520 gives ">=" and 3480 gives "<=". With
                // neither a cached quote nor a tick, LastPrice is 0, so any positive trigger gives
                // ">=". An empty price box is treated as 0 here.
                a.ConditionFlag = double.Parse(txtPrice.Text == "" ? "0" : txtPrice.Text) > LastPrice ? ">=" : "<=";
                a.ContractCode = curIns.InstrumentID;
                a.ContractName = curIns.InstrumentName;
                a.ExchangeID = curIns.ExchangeID;
                a.InsertDateTime = DateTime.Now.ToString();
                a.LatestVolume = txtXianshou.Text == "" ? 0 : int.Parse(txtXianshou.Text);
                // A timestamp down to milliseconds, such as 17 digits for a given instant, serves
                // as the alarm's key.
                a.LocalNo = DateTime.Now.ToString("yyyyMMddHHmmssfff");
                a.KeepPosition = txtChicangliang.Text == "" ? 0 : int.Parse(txtChicangliang.Text);
                // A blank remark is replaced by a text built from the direction and the raw price
                // text.
                a.Remark = txtRemark.Text == "" ? (a.ConditionFlag == ">=" ? SL["最新价>={0}时触发", txtPrice.Text.Trim()] : SL["最新价<={0}时触发", txtPrice.Text.Trim()]) : txtRemark.Text;
                a.State = SL["未触发"];
                a.StrikeVolume = txtChengjiaoliang.Text == "" ? 0 : int.Parse(txtChengjiaoliang.Text);
                a.TriggerPrice = txtPrice.Text == "" ? 0 : decimal.Parse(txtPrice.Text);
                ss.Add(a);
                GobalVariables.UserConfigService.SerializeList(ss);
                AppHost.Default.MessageService.SendMsg(EnumMessageType.Reflesh_Alarm, null, null);
                DialogResult = DialogResult.OK;
            }
            else
            {
                List<AlarmInfo> alarmList = GobalVariables.UserConfigService.DeserializeList();
                // The edit path finds the alarm by the LocalNo given to the constructor.
                int index = alarmList.FindIndex(p => p.LocalNo == LocalNo);
                if (index == -1)
                {
                    // With no match the method returns and the dialog stays open.
                    return;
                }
                AlarmInfo a = alarmList[index];
                a.ConditionFlag = double.Parse(txtPrice.Text == "" ? "0" : txtPrice.Text) > LastPrice ? ">=" : "<=";
                a.ContractCode = curIns.InstrumentID;
                a.ContractName = curIns.InstrumentName;
                a.ExchangeID = curIns.ExchangeID;
                a.InsertDateTime = DateTime.Now.ToString();
                a.LatestVolume = txtXianshou.Text == "" ? 0 : int.Parse(txtXianshou.Text);
                // The edited alarm gets a new LocalNo and InsertDateTime but keeps its place in
                // the list, since it is written back at the same index.
                a.LocalNo = DateTime.Now.ToString("yyyyMMddHHmmssfff");
                a.KeepPosition = txtChicangliang.Text == "" ? 0 : int.Parse(txtChicangliang.Text);
                a.Remark = txtRemark.Text == "" ? (a.ConditionFlag == ">=" ? SL["最新价>={0}时触发", txtPrice.Text.Trim()] : SL["最新价<={0}时触发", txtPrice.Text.Trim()]) : txtRemark.Text;
                a.State = SL["未触发"];
                a.StrikeVolume = txtChengjiaoliang.Text == "" ? 0 : int.Parse(txtChengjiaoliang.Text);
                a.TriggerPrice = txtPrice.Text == "" ? 0 : decimal.Parse(txtPrice.Text);
                alarmList[index] = a;
                GobalVariables.UserConfigService.SerializeList(alarmList);
                AppHost.Default.MessageService.SendMsg(EnumMessageType.Reflesh_Alarm, null, null);
                DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }


        /// <summary>
        /// Tick data is a dictionary of depth data; only the entry for the chosen contract updates
        /// LastPrice, which btnOK_Click and txtPrice_EditValueChanged compare against.
        /// </summary>
        public void Raise(DataSourceChangeType type, object data)
        {
            // Ticks are ignored until a contract is chosen, which sets LastPrice from the cached
            // quote.
            if (curIns == null)
            {
                return;
            }
            switch (type)
            {
                case DataSourceChangeType.Tick://行情更新
                    var depthDatas = data as Dictionary<string, RspDepthData>;

                    // The key is the exchange ID and instrument ID joined with no separator.
                    if (depthDatas.ContainsKey(curIns.ExchangeID + curIns.InstrumentID))
                    {
                        RspDepthData depthData = depthDatas[curIns.ExchangeID + curIns.InstrumentID];
                        this.LastPrice = depthData.LastPrice;
                    }
                    break;
            }
        }

        private void FrmAlarm_Load(object sender, EventArgs e)
        {
            if (DataType == 1)//编辑需赋值
            {
                List<AlarmInfo> alarmList = GobalVariables.UserConfigService.DeserializeList();
                // Exactly one match is needed; zero or several matches show the error and cancel
                // the dialog.
                List<AlarmInfo> sendMessage = alarmList.Where(p => p.LocalNo == LocalNo).ToList();
                if (sendMessage.Count == 1)
                {
                    AlarmInfo a = sendMessage[0];
                    curIns = TradeSingleResource.Default.GetInstrumentField(a.ContractCode, a.ExchangeID);
                    // Same cached-quote start as in Receive, so the direction can be worked out
                    // before the next tick.
                    LastPrice = GobalVariables.FutureDataCache.GetLastMarketData(curIns.ExchangeID, curIns.InstrumentID)?.DepthData?.LastPrice ?? 0;
                    popupContainerEdit1.Text = curIns.ExchangeID + '-' + curIns.InstrumentID + '-' + curIns.InstrumentName;
                    txtXianshou.Text = a.LatestVolume.ToString();
                    txtChicangliang.Text = a.KeepPosition.ToString();
                    // The price comes before the remark: changing txtPrice fires
                    // txtPrice_EditValueChanged, which writes the generated remark.
                    txtPrice.Text = a.TriggerPrice.ToString();
                    txtRemark.Text = a.Remark;
                    txtChengjiaoliang.Text = a.StrikeVolume.ToString();
                }
                else
                {
                    XtraMessageBox.Show(SL["检索发生错误,可能该预警已经触发。"]);
                    DialogResult = DialogResult.Cancel;
                }
            }
        }

        /// <summary>
        /// Runs on every price change and overwrites the remark with the generated text; an empty
        /// box is read as 0, so with a last price of 3500 it gives "&lt;=".
        /// </summary>
        private void txtPrice_EditValueChanged(object sender, EventArgs e)
        {
            string a = double.Parse(txtPrice.Text == "" ? "0" : txtPrice.Text.ToString()) > LastPrice ? ">=" : "<=";
            txtRemark.Text = a == ">=" ? SL["最新价>={0}时触发", txtPrice.Text.Trim()] : SL["最新价<={0}时触发", txtPrice.Text.Trim()];
        }
    }
}
