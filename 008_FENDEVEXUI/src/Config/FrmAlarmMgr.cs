/*
 * Shows the stored alarm lines in a modal grid and lets the user add, modify, delete or clear
 * them. Init reads the whole list from the user config service, keeps only entries whose State
 * equals the localized "未触发" text, and binds that to the grid. Add and modify open FrmAlarm
 * modally and reload afterwards. Delete and delete-all read the stored list, change it, write it
 * back with SerializeList, then reload. GridViewDoAction checks that a row is selected and shows
 * any exception in a message box.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ML.Common;
using FENDEVEX.Biz;
using FENDEVEX.Hosting;
using FENDEVEX.Hosting.Localization;
using FENDEVEX.Model.TradeModule;
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace FENDEVEX.UI.Config
{
    public partial class FrmAlarmMgr : FrmBase
    {
        /// <summary>
        /// Static, so all instances share one localizer; it supplies dialog text and also the State
        /// value Init filters on.
        /// </summary>
        static IStringLocalizer<FrmAlarmMgr> SL = StringLocalizer.Create<FrmAlarmMgr>();
        public FrmAlarmMgr()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it binds to gridControlAlarm.
            Init();
        }
        /// <summary>
        /// 打开预警管理 (on the QryAlram and OPEN_ALARM_FORM messages, from any thread): on the main
        /// window's thread, one dialog at a time; an open one is brought to the front.
        /// </summary>
        public static void ShowFrm()
        {
            var mainWindow = AppHost.Default.UIWindowService?.MainWindow;
            if (mainWindow != null && mainWindow.InvokeRequired)
            {
                // Queues ShowFrm itself on the main window's thread and returns at once, so the
                // calling thread never waits on the modal dialog. With no main window, the code
                // runs on the caller's thread.
                mainWindow.BeginInvoke(new Action(ShowFrm));
                return;
            }
            // Reuses an instance found in Application.OpenForms, so a second modal copy is never
            // opened.
            var open = Application.OpenForms.OfType<FrmAlarmMgr>().FirstOrDefault();
            if (open != null)
                open.Activate();
            else
                new FrmAlarmMgr().ShowDialog(mainWindow);
        }
        public void Init()
        {
            var lst = GobalVariables.UserConfigService.DeserializeList();
            // Entries with any other State are only hidden; they stay in storage.
            lst = lst.Where(p => p.State == SL["未触发"]).ToList();
            gridControlAlarm.DataSource = lst;
            gridViewAlarm.RefreshData();
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until FrmAlarm closes, so Init then shows whatever it saved.
            new FrmAlarm(0,"").ShowDialog();
            Init();
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            GridViewDoAction(gridViewAlarm, (GridView g,int handleIndex) => {
                // The LocalNo cell identifies the stored entry, because the row handle indexes the
                // filtered grid list, not the stored list.
                var id = g.GetRowCellValue(handleIndex, "LocalNo").ToString();
                new FrmAlarm(1,id).ShowDialog(); ;
                Init();
            }); 
            
        }
        /// <summary>
        /// 删除预警线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if(XtraMessageBox.Show(SL["确定要删除选中的预警线？"], SL["提示"],
               MessageBoxButtons.OKCancel, MessageBoxIcon.Question)== DialogResult.OK)
            {
                GridViewDoAction(gridViewAlarm, (GridView g, int handleIndex) =>
                {
                    // Re-reads storage on each delete; if no entry has this LocalNo, nothing is
                    // written.
                    var datas = GobalVariables.UserConfigService.DeserializeList();
                    var id = g.GetRowCellValue(handleIndex, "LocalNo").ToString();
                    var index = datas.FindIndex(p => p.LocalNo == id);
                    if (index != -1)
                    {
                        datas.RemoveAt(index);
                        GobalVariables.UserConfigService.SerializeList(datas);
                    }
                });
                //重新加载
                Init();                
            }
        }
        /// <summary>
        /// 表格行操作
        /// </summary>
        /// <param name="action"></param>
        private void GridViewDoAction(GridView gridView,Action<GridView, int> action)
        {
            try
            {
                // Only the first selected row is passed to the action, even if several are
                // selected.
                if (gridView.GetSelectedRows().Count() == 0)
                {
                    XtraMessageBox.Show(SL["请选择一行数据！"], SL["提示"], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                var handleIndex = gridView.GetSelectedRows()[0];
                action.Invoke(gridView, handleIndex);
            }
            catch (Exception ex)
            {
                StackTrace ss = new StackTrace(new StackFrame(true));
                var sf = ss.GetFrame(0);
                XtraMessageBox.Show("异常信息:" + ex.Message, SL["提示"], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 删除所有的预警线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelAll_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show(SL["确定要删除所有合约的预警线？"], SL["提示"],
               MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Clears every stored entry, including those hidden by Init's filter.
                var datas = GobalVariables.UserConfigService.DeserializeList();
                datas.Clear();
                GobalVariables.UserConfigService.SerializeList(datas);
                //重新加载
                Init();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.Cancel;
        }        
    }
}
