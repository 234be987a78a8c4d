/*
 * Maintains a list of per-contract CheckFullStopConfig entries kept as a JSON list by
 * GobalVariables.UserConfigService, and shows that list in gridViewZyzs. A contract is picked from
 * the popup search, from a ShowContractDetail message or by clicking a grid row, and each of these
 * fills rspModel and the editors. Add and delete each read the whole stored list, change it in
 * memory, write it back, then call InitData to rebind the grid. The message registration made in
 * the constructor is undone in FormClosing, and a successful add broadcasts CheckFullStopChanged.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ML.Common.Config;
using FENDEVEX.Biz;
using FENDEVEX.Lib;
using FENDEVEX.Lib.VModel;
using IXROREL.IFutureTrade.Models.Trade;
using FENDEVEX.Hosting;
using ML.Common;
using FENDEVEX.Hosting.Localization;
using FENDEVEX.Lib.GridExt;
using DevExpress.XtraGrid.Views.Grid;

namespace FENDEVEX.UI.Config
{
    public partial class FrmCheckFullStopConfig : FrmBase, IMessageReceiver
    {
        #region 变量

        /// <summary> 
        /// FrmCheckFullStopConfig的本地化工具类
        /// </summary>
        static IStringLocalizer<FrmCheckFullStopConfig> SL = StringLocalizer.Create<FrmCheckFullStopConfig>();
        /// <summary>
        /// Contract chosen for the next add; btnAdd_Click refuses to save while it is null, and
        /// ClearFrm resets it to null.
        /// </summary>
        private RspCommodityField rspModel = null;
        /// <summary>
        /// While false, the next EditValueChanged only closes the popup and sets this back to true,
        /// so an edit value set from code does not start a search; it also starts false, so the
        /// first change after the form opens is handled the same way.
        /// </summary>
        private bool isShowDetial = false;

        #endregion

        #region 构造、初始化窗体

        public FrmCheckFullStopConfig()
        {
            InitializeComponent();
            // Registered before InitData so contract selections sent while the form is open reach
            // Receive; FormClosing must unregister it.
            AppHost.Default.MessageService.RegisterMsg(EnumMessageType.ShowContractDetail, this, true);
            InitData();
        }

        #endregion

        #region IMessageReceiver接口实现
        /// <summary>
        /// IMessageReceiver接口实现
        /// </summary>
        /// <param name="msgType"></param>
        /// <param name="msg"></param>
        /// <param name="sender"></param>
        public void Receive(EnumMessageType msgType, object msg, object sender)
        {
            if (msgType == EnumMessageType.ShowContractDetail)
            {
                this.InvokeSafely(new Action(() =>
                {
                    // Cleared before EditValue is assigned below, so the resulting
                    // EditValueChanged takes the branch that closes the popup instead of opening
                    // it.
                    isShowDetial = false;
                    // A non-null msg of any other type makes this cast throw InvalidCastException;
                    // a null one is ignored.
                    RspCommodityField rsp = (RspCommodityField)msg;
                    if (rsp == null)
                        return;

                    rspModel = rsp;
                    txtContract.EditValue = rspModel.CommodityNo;
                }));
            }
        }
        #endregion

        #region 窗体事件（取消订阅的方法）
        private void FrmCheckFullStopConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppHost.Default.MessageService.UnregisterMsg(EnumMessageType.ShowContractDetail, this);
        }

        #endregion

        #region 合约下拉菜单操作

        private void txtContract_EditValueChanged(object sender, EventArgs e)
        {
            if (isShowDetial)
            {
                // Filters the search control by the trimmed typed text before the popup is shown,
                // so the list already matches what was typed.
                fastSearchForCommodity1.action(txtContract.Text.Trim());
                txtContract.ShowPopup();

                //非常奇怪的bug，popup显示出来后，焦点转移到了popup，导致txtContract_KeyPress失效，故下面这行代码还原当前控件焦点
                txtContract.Focus();
            }
            else
            {
                isShowDetial = true;
                txtContract.ClosePopup();
            }

        }

        private void txtContract_ImeModeChanged(object sender, EventArgs e)
        {
            txtContract.Focus();
        }

        private void txtContract_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                txtContract.ShowPopup();
                // Moves focus into the search control so the arrow keys can move through its
                // results.
                fastSearchForCommodity1.Focus();
            }
        }

        #endregion

        #region 按钮事件

        private void btnAdd_Click(object sender, EventArgs e)
        {
            #region 事件处理
            if (rspModel == null)
            {
                XtraMessageBox.Show(SL["请选择品种。"], SL["提示"], MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Rejected only when both are zero; for example ZhisunPoint 0 with ZhiyingPoint 5 is
            // accepted.
            if (seZhisunPoint.Value == 0 && seZhiyingPoint.Value == 0)
            {
                XtraMessageBox.Show(SL["止盈点和止损点必须设置其中的一个。"], SL["提示"], MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Reads the stored list fresh on every add, so the saved data, not the grid's bound
            // copy, is the source of truth.
            var checkFullStopSetting = GobalVariables.UserConfigService.JsonDeserializeList<CheckFullStopConfig>();
            CheckFullStopConfig checkFullStop = new CheckFullStopConfig();
            // Upper-cased, and the FindIndex below compares exactly, so entering "ab" after "AB"
            // is stored replaces that entry instead of adding a second one.
            checkFullStop.ContractCode = rspModel.CommodityNo.ToUpper();
            checkFullStop.State = cboType.Text;
            // The spin editors have IsFloatValue false and MaxValue 9999999, which keeps the
            // parsed values inside int range.
            checkFullStop.ZhiyingPoint = int.Parse(seZhiyingPoint.Value.ToString());
            checkFullStop.ZhisunPoint = int.Parse(seZhisunPoint.Value.ToString());
            checkFullStop.UseOrderByLine = chkMain.Checked;

            int index = checkFullStopSetting.FindIndex(p => p.ContractCode == checkFullStop.ContractCode);

            if (index != -1)
            {
                checkFullStopSetting[index] = checkFullStop;
            }
            else
            {
                checkFullStopSetting.Add(checkFullStop);
            }

            GobalVariables.UserConfigService.JsonSerializeList(checkFullStopSetting);
            InitData();
            ClearFrm();

            // Sent only after the list has been written, so any receiver that reloads the settings
            // sees the new entry.
            AppHost.Default.MessageService.SendMsg(EnumMessageType.CheckFullStopChanged, 1, null);
            #endregion
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show(SL["确定要删除选中的设置？"], SL["提示"], MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Only the first selected row is deleted; an exception thrown in the lambda is
                // caught and shown by GridViewDoAction.
                GridViewDoAction(gridViewZyzs, (g, handleIndex) =>
                {
                    var checkFullStopSetting = GobalVariables.UserConfigService.JsonDeserializeList<CheckFullStopConfig>();
                    string code = g.GetRowCellValue(handleIndex, "ContractCode").ToString();

                    int index = checkFullStopSetting.FindIndex(p => p.ContractCode == code);

                    if (index != -1)
                    {
                        // The list is written back only when the code is found; otherwise nothing
                        // is saved.
                        checkFullStopSetting.RemoveAt(index);
                        GobalVariables.UserConfigService.JsonSerializeList(checkFullStopSetting);
                    }
                });

                InitData();
                ClearFrm();
            }
        }

        /// <summary>
        /// Resets the editors to the add defaults: both points set to 1, state set to the fixed
        /// literal, and no contract or option chosen.
        /// </summary>
        private void ClearFrm()
        {
            txtContract.Text = "";
            seZhisunPoint.Value = 1;
            seZhiyingPoint.Value = 1;
            cboType.Text = "生效";
            rspModel = null;
            chkMain.Checked = false;
        }

        #endregion

        #region 数据初始化（绑定数据）
        /// <summary>
        /// Binds a new list on every call, so the grid always reflects the stored data; the view is
        /// read-only, so rows change only through add and delete.
        /// </summary>
        private void InitData()
        {
            var CheckFullStopConfigSetting = GobalVariables.UserConfigService.JsonDeserializeList<CheckFullStopConfig>();
            //绑定数据
            this.gridControlZyzs.DataSource = CheckFullStopConfigSetting;
            this.gridViewZyzs.RefreshData();

        }

        #endregion

        #region GridView操作集合模块

        /// <summary>
        /// 对GridView的操作集合:获取选中行、发起操作事件
        /// </summary>
        private void GridViewDoAction(GridView gridView, Action<GridView, int> action)
        {
            // Wraps both delete and row click: with no selected row it shows a prompt and skips
            // the action, and any exception from the action is shown as a message instead of being
            // rethrown.
            try
            {
                //1.判断是否存在选中行
                if (gridView.GetSelectedRows().Count() == 0)
                {
                    XtraMessageBox.Show(SL["请选择一行数据！"], SL["提示"], MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                //2.获取事件集合，进行操作
                int handleIndex = gridView.GetSelectedRows()[0];
                // Passes only the first selected row handle, so multi-selection never affects more
                // than one row.
                action(gridView, handleIndex);

            }
            catch (Exception ex)//3.异常捕捉
            {
                XtraMessageBox.Show("异常信息:" + ex.Message, SL["提示"], MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region 止盈止损列表表格操作

        private void gridViewZyzs_RowClick(object sender, RowClickEventArgs e)
        {
            GridViewDoAction(gridViewZyzs, (g, handleIndex) =>
            {
                // A new RspCommodityField with only CommodityNo set is enough for btnAdd_Click, so
                // clicking a row and pressing add overwrites that contract's entry.
                rspModel = new RspCommodityField();
                txtContract.Text = g.GetRowCellValue(handleIndex, "ContractCode").ToString();
                seZhisunPoint.Text = g.GetRowCellValue(handleIndex, "ZhisunPoint").ToString();
                seZhiyingPoint.Text = g.GetRowCellValue(handleIndex, "ZhiyingPoint").ToString();
                cboType.Text = g.GetRowCellValue(handleIndex, "State").ToString();
                // Unboxing cast; a null cell would throw here, and GridViewDoAction catches and
                // shows that error.
                chkMain.Checked = (bool)g.GetRowCellValue(handleIndex, "UseOrderByLine");
                rspModel.CommodityNo = txtContract.Text;
            });
        }

        #endregion

    }
}
