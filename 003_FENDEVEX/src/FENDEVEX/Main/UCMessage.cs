/*
 * Shows the current user's notices in a paged grid, filtered as all, system or reminder, and lets
 * the user open one, tick rows and send read or update requests. Queries go out through QueryMsg
 * using the shared curType, curPage and pageSize fields. The answers arrive later through Receive,
 * which rebuilds the grid's DataTable and updates the pager; when DoAction has armed it, Receive
 * also opens a matching notice or switches list. An update result also arrives through Receive and
 * triggers a fresh page-1 query, so the list shows the changed read state. The control registers
 * for both message types in its constructor and removes both registrations in Dispose.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using IXROREL.IFutureTrade.Models;
using IXROREL.IFutureTrade.Models.Enums;
using IXROREL.IFutureTrade.Models.Trade;
using FENDEVEX.Main;
using FENDEVEX.Hosting;
using FENDEVEX.Biz.Services;
using FENDEVEX.Biz;
using System.Linq;
namespace FENDEVEX.Main
{
    // ucMessage 的摘要说明
    /// <summary>
    /// 消息中心控件
    /// </summary>
    public class UCMessage : UserControl, IMessageReceiver
    {
        /// <summary>
        /// 当前类型的表格数据
        /// </summary>
        private System.Data.DataTable dtMsg;

        /// <summary>
        /// 当前页数
        /// </summary>
        public int curPage;

        /// <summary>
        /// 每页的数量
        /// </summary>
        public int pageSize;

        /// <summary>
        /// 总记录数
        /// </summary>
        public int totalCount;

        /// <summary>
        /// 当前类型
        /// </summary>
        public IxvaLorNoticeType curType;

        /// <summary>
        /// 是否需要对消息选择到特定位置
        /// </summary>
        private bool needSelectMsg = false;

        /// <summary>
        /// 操作类型
        /// </summary>
        private MsgOpType msgOp = MsgOpType.NoRead;

        /// <summary>
        /// 消息标题
        /// </summary>
        private string msgCaption = "";

        public UCMessage()
        {
            InitializeComponent();
            // curPage is 1-based and goes out as PageNo; pageSize goes out as PageSize in every
            // QueryMsg request.
            curPage = 1;
            pageSize = 20;
            // The pager reports page changes through this event, and pager_OnChanged copies them
            // into the shared fields and re-queries.
            pager.myPagerEvents += pager_OnChanged;
            // These two registrations route notice query results and notice update results to
            // Receive; Dispose removes the same two.
            AppHost.Default.MessageService.RegisterMsg(EnumMessageType.ReceiveNotices, this, false);
            AppHost.Default.MessageService.RegisterMsg(EnumMessageType.ReceiveUpdateNoticesResult, this, false);
        }

        /// <summary>
        /// 页码改变事件
        /// </summary>
        /// <param name="curPage"></param>
        /// <param name="pageSize"></param>
        void pager_OnChanged(int curPage, int pageSize)
        {
            // The pager's values replace the shared fields before QueryMsg reads them, so the
            // request asks for the page just chosen within the current type.
            this.curPage = curPage;
            this.pageSize = pageSize;

            //请求查询消息
            QueryMsg(curType);
        }

        /// <summary>
        /// 数据集转换为Datatable
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="collection"></param>
        /// <returns></returns>
        public DataTable ListToDt<T> (IEnumerable<T> collection)
        {
            //创建属性的集合
            PropertyInfo[] infos = typeof(T).GetProperties();
            //创建一个dataTable
            DataTable dt = new DataTable();
            //把所有的成员都存入了DataTable中
            dt.Columns.AddRange(infos.Select(p => new DataColumn(p.Name, p.PropertyType)).ToArray());
            //遍历集合
            if (collection.Count() > 0)
            {
                // Adds one row per item, reading values in the same property order used to build
                // the columns, so each value lands in its own column; an empty collection gives a
                // table with columns and no rows.
                for (int i = 0; i < collection.Count(); i++)
                {
                    ArrayList array = new ArrayList();
                    foreach (PropertyInfo info in infos)
                    {
                        // The grid columns and ReadMsg, ShowMsgDetail and
                        // cbSelectAll_CheckedChanged look up IsCheck, ID, Title, Content and
                        // IsRead by name, so the item type has to carry properties with those
                        // names.
                        array.Add(info.GetValue(collection.ElementAt(i), null));

                    }
                    //把集合里面的每一项的所有属性都添加到数组中，再把数组的所有值添加到datatable中
                    dt.LoadDataRow(array.ToArray(), true);
                }
            }
            return dt;
        }

        /// <summary>
        /// 双击查看公告
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            // No row index is passed, so the first selected row is opened.
            ShowMsgDetail();
        }

        /// <summary>
        /// 查看公告详情
        /// </summary>
        private void ShowMsgDetail(int rowIndex = -1)
        {
            //公告消息
            rspMessages(this.gridView_Msg,
                (gridView, index) =>
                {
                    // Opening the detail page hides the paging bar; the three list buttons make it
                    // visible again.
                    this.tabControl.SelectedTabPage = this.tabPageDetail;
                    this.pNavigation.Visible = false;

                    this.teTitle.Text = gridView.GetRowCellValue(index, "Title").ToString();
                    this.rtbMsg.Text = gridView.GetRowCellValue(index, "Content").ToString();

                    // IsRead is cast straight to bool, so the bound column has to hold bool
                    // values.
                    bool isRead = (bool)this.gridView_Msg.GetRowCellValue(index, "IsRead");
                    if (!isRead)
                    {
                        string iDs = this.gridView_Msg.GetRowCellValue(index, "ID").ToString();
                        // Marks only this one notice with Oper 1, the same operation the Read
                        // button sends for ticked rows.
                        var req = new ReqUpdateNoticesField
                        {
                            IDs = iDs,
                            Oper = 1,
                            UserCode = GobalVariables.TradeUser.CurrentUser.UserId,
                            RequestID = int.Parse( DateTime.Now.ToString("HHmmss"))
                        };
                        GobalVariables.TradeApi.ReqUpdateNotices(req, 0);
                        // The list goes back to page 1 of all notices, so after opening an unread
                        // notice from the system or reminder list, curType is All.
                        curPage = 1;
                        curType = IxvaLorNoticeType.All; //重新查询全部消息
                        QueryMsg(curType);
                    }
                }, rowIndex);            
        }

        /// <summary>
        /// 对表格中的行执行操作，未指定行时取选中的第一行
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="action"></param>
        /// <param name="rowIndex"></param>
        private void rspMessages(GridView gridView, Action<GridView, int> action, int rowIndex = -1)
        {
            try
            {
                // With an explicit index the only guard is a non-empty grid, so the caller
                // supplies a row that exists, as Receive does with an index found in the response
                // list.
                if (rowIndex != -1)
                {
                    if (gridView.RowCount == 0)
                        return;
                    action(gridView, rowIndex);
                }
                else
                {
                    // Without an index nothing happens when no row is selected; otherwise the
                    // first of the selected rows is used.
                    if (gridView.GetSelectedRows().Count() == 0)
                        return;
                    int selectedIndex = gridView.GetSelectedRows()[0];
                    action(gridView, selectedIndex);
                }
            }
            catch (Exception ex)
            {
                // An exception thrown by the action is shown in a message box instead of leaving
                // the event handler.
                XtraMessageBox.Show("查看消息出错：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #region 按钮事件
        /// <summary>
        /// 全部公告
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMsgAll_Click(object sender, EventArgs e)
        {
            // Each list button shows the list page and the paging bar and starts the chosen type
            // at page 1, since the old page number may not exist in the new type.
            this.tabControl.SelectedTabPage = this.tabPageList;
            this.pNavigation.Visible = true;
            this.curPage = 1;//点全部默认MLiNoticeType.All
            this.curType = IxvaLorNoticeType.All;
            //请求查询消息
            QueryMsg(curType);
        }
        /// <summary>
        /// 系统公告
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMsgSys_Click(object sender, EventArgs e)
        {
            this.tabControl.SelectedTabPage = this.tabPageList;
            this.pNavigation.Visible = true;
            this.curPage = 1;//点公告默认MLiNoticeType.System
            this.curType = IxvaLorNoticeType.System;
            //请求查询消息
            QueryMsg(curType);
        }

        /// <summary>
        /// 提醒信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMsgTips_Click(object sender, EventArgs e)
        {
            this.tabControl.SelectedTabPage = this.tabPageList;
            this.pNavigation.Visible = true;
            this.curPage = 1;//点提示信息默认MLiNoticeType.Reminder
            this.curType = IxvaLorNoticeType.Reminder;
            //请求查询消息
            QueryMsg(curType);
        }

        /// <summary>
        /// 刷新列表
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Operation 2 is sent with the IDs of the ticked rows, so with nothing ticked it shows
            // the empty-selection message and sends no request.
            ReadMsg(2); //全部刷新操作
        }

        private void ReadMsg(int operation)
        {
            // Builds one comma-separated string from the IDs of the ticked rows: with IDs 5 and 9
            // ticked it becomes "5,9," and then loses the final comma to give "5,9".
            string ids = "";
            var dtshuju = this.dgControl.DataSource as System.Data.DataTable;
            if (dtshuju == null)
                return;
            for (int i = 0; i < dtshuju.Rows.Count; i++)
            {                
                // IsCheck is cast to bool, so every row of the bound table needs a bool value in
                // that column.
                if ((bool)dtshuju.Rows[i]["IsCheck"] == true)
                {
                    ids += dtshuju.Rows[i]["ID"] + ",";
                }
            }
            if (ids.Trim() == "")
            {
                // The message depends on the operation: 2 reports an empty selection, and any
                // other value reports that everything is already read.
                if(operation == 2)
                    XtraMessageBox.Show("你选中的记录为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    XtraMessageBox.Show("记录都已阅读！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return;
            }
            ids = ids.Substring(0, ids.Length - 1);//去掉最后一个，号
            // RequestID is the current time read as a number: at 14:05:09 the text "140509" parses
            // to 140509, and at 00:00:07 the text "000007" gives 7.
            var req = new ReqUpdateNoticesField
            {
                IDs = ids,
                Oper = operation,
                UserCode = GobalVariables.TradeUser.CurrentUser.UserId,
                RequestID = int.Parse( DateTime.Now.ToString("HHmmss"))
            };
            // The grid is not changed here; the list is re-queried when the update result reaches
            // Receive.
            GobalVariables.TradeApi.ReqUpdateNotices(req, 0);
        } 

        /// <summary>
        /// 阅读提示信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRead_Click(object sender, EventArgs e)
        {
            ReadMsg(1);
        }

        /// <summary>
        /// 删除选中的提示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            var req = new ReqUpdateNoticesField
            {
                IDs = "",
                Oper = 1,
                UserCode = GobalVariables.TradeUser.CurrentUser.UserId,
                RequestID = int.Parse(DateTime.Now.ToString("HHmmss"))
            };
            GobalVariables.TradeApi.ReqUpdateNotices(req, 0);
        }

        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            var dtshuju = this.dgControl.DataSource as System.Data.DataTable;
            // There is nothing to tick when no table is bound yet or the current page came back
            // empty.
            if (dtshuju == null || dtshuju.Rows.Count == 0)
                return;
            if (this.cbSelectAll.Checked)
            {
                // The bound table only holds the current page, so select-all ticks that page's
                // rows only.
                for (int i = 0; i < dtshuju.Rows.Count; i++)
                {
                    dtshuju.Rows[i]["IsCheck"] = true;
                }
            }
            else
            {
                for (int i = 0; i < dtshuju.Rows.Count; i++)
                {
                    dtshuju.Rows[i]["IsCheck"] = false;
                }
            }
            this.dgControl.DataSource = dtshuju;
        }
        #endregion

        #region 加载数据
        private void UCMessage_Load(object sender, EventArgs e)
        {
            // The two design-time checks keep the designer from sending a query through the trade
            // API while the control is being edited.
            if (GetService(typeof(IDesignerHost)) == null && !(LicenseManager.UsageMode == LicenseUsageMode.Designtime))
            {
                // The first request asks for the page and size the constructor set, unless the
                // pager has already reported other values.
                curType = IxvaLorNoticeType.All; //默认全部消息
                QueryMsg(curType);
                //记录输入焦点
                this.btnMsgAll.Focus();
            }
        }

        /// <summary>
        /// 查询消息
        /// </summary>
        /// <param name="curType"></param>
        private void QueryMsg(IxvaLorNoticeType curType)
        {
            // The request carries the type passed in together with the shared page fields; the
            // grid is only updated once Receive gets the answer.
            ReqQryNoticeField reqField = new ReqQryNoticeField
            {
                NoticeType = curType,
                PageSize = pageSize,
                PageNo = curPage,
                UserCode = GobalVariables.TradeUser.CurrentUser.UserId
            };
            GobalVariables.TradeApi.ReqQryNotice(reqField, 0);
        }

        #region IMessageReceiver 成员

        /// <summary>
        /// 接收消息
        /// </summary>
        /// <param name="msgType">消息类型</param>
        /// <param name="msg">消息体</param>
        /// <param name="sender"></param>
        public void Receive(EnumMessageType msgType, object msg, object sender)
        {
            if (msgType == EnumMessageType.ReceiveNotices)
            {
                {
                    // InvokeSafely runs the body on the UI thread, marshalling it there when
                    // Receive is called from another thread.
                    this.InvokeSafely(new Action(() =>
                    {
                        var reqField = msg as RspQryNoticesListField;
                        // A response with blsLast set is dropped and leaves the grid as it was.
                        if (reqField.blsLast)
                            return;

                        var list = reqField.RspNotices;//消息列表
                        //需先清空表格
                        this.dgControl.DataSource = null;
                        // The grid is rebound to a fresh table built from this page's items, so
                        // ticks made on the previous table are not kept.
                        this.dtMsg = ListToDt(list);
                        this.dgControl.DataSource = this.dtMsg;

                        //设置总记录数
                        if (curPage == 1 && list.Count != 0)
                        {
                            // The total is only taken from page-1 answers that contain rows; later
                            // pages reuse it, so the pager's page count stays at the value from
                            // the last such answer.
                            this.totalCount = reqField.TotalCount;
                        }

                        if (this.curType == IxvaLorNoticeType.All) //更新消息条数
                        {
                            // The All button's caption shows how many notices this response holds,
                            // for example 20 for a full page of 20, rather than totalCount.
                            this.btnMsgAll.Text = "提醒信息(" +
                                                   reqField.RspNotices.Count
                                                   + ")";
                        }


                        //设置页数
                        pager.RefreshPager(this.pageSize, this.totalCount, this.curPage);

                        // The action stored by DoAction is applied to this response and then
                        // cleared below, so it runs once per DoAction call; any other msgOp value
                        // only clears the flag.
                        if (needSelectMsg)  //焦点在哪个位置上，一般指标题栏
                        {
                            switch (this.msgOp)  //焦点显示在什么位置
                            {
                                case MsgOpType.All:     //隐藏或是删除的消息
                                    // Hidden or deleted notices lead to the system list, which
                                    // resets to page 1 and sends a new query.
                                    btnMsgSys_Click(null, null);
                                    break;

                                case MsgOpType.ConfirmMsg: //确认特定类型的消息
                                    // Finds the first unread notice whose title begins with the
                                    // stored caption.
                                    int index = list.FindIndex(p => p.Title.StartsWith(msgCaption) && p.IsRead == false);
                                    // With no match the system list is opened; with a match, its
                                    // position in the response list is used as the grid row to
                                    // open in detail.
                                    if (index == -1)
                                    {
                                        btnMsgSys_Click(null, null);
                                    }
                                    else
                                    {
                                        //选中消息
                                        ShowMsgDetail(index);
                                    }
                                    break;

                            }
                            needSelectMsg = false;
                        }
                    }), new object[0]);
                }
            }

            if (msgType == EnumMessageType.ReceiveUpdateNoticesResult)    //更新完成消息
            {
                {
                    // After any update the current type is re-queried from page 1, whatever page
                    // was showing.
                    this.InvokeSafely(new Action(() =>
                    {
                        //从第一页重新查询
                        curPage = 1;
                        QueryMsg(curType);

                        if (curType == IxvaLorNoticeType.All)
                        {
                            // The user's NeedReceive flag is set only while the All list is
                            // active.
                            GobalVariables.TradeUser.CurrentUser.NeedReceive = true;
                        }
                    }), new object[0]);
                }

            }
        }

        /// <summary>
        /// Stores what to do on the next notice response and sets needSelectMsg so that it takes
        /// effect.
        /// </summary>
        public void DoAction(MsgOpType opType = MsgOpType.NoRead, string msgCaption = "")
        {
            this.msgOp = opType;
            this.msgCaption = msgCaption;
            this.needSelectMsg = true;
        }
        #endregion
        #endregion


        #region 组件生成代码
        IContainer components;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabPageList;
        private DevExpress.XtraGrid.GridControl dgControl;
        private DevExpress.XtraTab.XtraTabPage tabPageDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Msg;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colSendTime;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCheck;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit;
        private System.Windows.Forms.Panel pNavigation;
        private DevExpress.XtraEditors.CheckEdit cbSelectAll;
        private UCPager pager;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnRead;
        private DevExpress.XtraEditors.SimpleButton btnMsgAll;
        private DevExpress.XtraEditors.SimpleButton btnMsgSys;
        private DevExpress.XtraEditors.SimpleButton btnMsgTips;
        /// <summary>
        /// Content, ID and IsRead are never made visible, but ShowMsgDetail reads them from the
        /// grid row through these field names.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colContent;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraEditors.PanelControl plMsgContent;
        private DevExpress.XtraEditors.PanelControl pTitle;
        private DevExpress.XtraRichEdit.RichEditControl rtbMsg;
        private DevExpress.XtraEditors.TextEdit teTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colIsRead;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removing both registrations here stops the message service from calling Receive
                // on a control whose components are being disposed.
                AppHost.Default.MessageService.UnregisterMsg(EnumMessageType.ReceiveNotices, this);
                AppHost.Default.MessageService.UnregisterMsg(EnumMessageType.ReceiveUpdateNoticesResult, this);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 用户控件基础

        /// <summary>
        /// 此方法用于存放控件需要初始化的操作
        /// </summary>
        private void InitializeComponent()
        {
            this.repositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit(); //选中框
            this.tabControl = new DevExpress.XtraTab.XtraTabControl(); //核心容器
            this.tabPageList = new DevExpress.XtraTab.XtraTabPage();   //分类公告显示
            this.dgControl = new DevExpress.XtraGrid.GridControl();
            this.gridView_Msg = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsRead = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageDetail = new DevExpress.XtraTab.XtraTabPage(); //公告显示文本框
            this.plMsgContent = new DevExpress.XtraEditors.PanelControl();
            this.rtbMsg = new DevExpress.XtraRichEdit.RichEditControl();
            this.pTitle = new DevExpress.XtraEditors.PanelControl();
            this.teTitle = new DevExpress.XtraEditors.TextEdit();
            this.panel = new System.Windows.Forms.Panel();
            this.btnMsgTips = new DevExpress.XtraEditors.SimpleButton();
            this.btnMsgAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnMsgSys = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pNavigation = new System.Windows.Forms.Panel();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnRead = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.cbSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.pager = new FENDEVEX.Main.UCPager();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPageList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Msg)).BeginInit();
            this.tabPageDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plMsgContent)).BeginInit();
            this.plMsgContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pTitle)).BeginInit();
            this.pTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teTitle.Properties)).BeginInit();
            this.panel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pNavigation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbSelectAll.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemCheckEdit
            // 
            this.repositoryItemCheckEdit.AutoHeight = false;
            this.repositoryItemCheckEdit.Name = "repositoryItemCheckEdit";
            this.repositoryItemCheckEdit.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // tabControl
            // 
            this.tabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabPageList;
            this.tabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tabControl.Size = new System.Drawing.Size(701, 385);
            this.tabControl.TabIndex = 1;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageList,
            this.tabPageDetail});
            // 
            // tabPageList
            // 
            this.tabPageList.Controls.Add(this.dgControl);
            this.tabPageList.Name = "tabPageList";
            this.tabPageList.Size = new System.Drawing.Size(695, 356);
            this.tabPageList.Text = "tabPageList";
            // 
            // dgControl
            // 
            this.dgControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgControl.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.dgControl.Location = new System.Drawing.Point(0, 0);
            this.dgControl.MainView = this.gridView_Msg;
            this.dgControl.Margin = new System.Windows.Forms.Padding(0);
            this.dgControl.Name = "dgControl";
            this.dgControl.Size = new System.Drawing.Size(695, 356);
            this.dgControl.TabIndex = 3;
            this.dgControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Msg});
            // 
            // gridView_Msg
            // 
            this.gridView_Msg.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView_Msg.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsCheck,
            this.colTitle,
            this.colSendTime,
            this.colContent,
            this.colID,
            this.colIsRead});
            this.gridView_Msg.GridControl = this.dgControl;
            this.gridView_Msg.Name = "gridView_Msg";
            this.gridView_Msg.OptionsBehavior.Editable = false;
            this.gridView_Msg.OptionsView.ShowColumnHeaders = false;
            this.gridView_Msg.OptionsView.ShowGroupPanel = false;
            this.gridView_Msg.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView_Msg.OptionsView.ShowIndicator = false;
            this.gridView_Msg.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView_Msg.RowHeight = 30;
            this.gridView_Msg.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // 
            // colIsCheck
            // 
            this.colIsCheck.AppearanceCell.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.colIsCheck.AppearanceCell.Options.UseFont = true;
            this.colIsCheck.Caption = "选择";
            this.colIsCheck.ColumnEdit = this.repositoryItemCheckEdit;
            this.colIsCheck.FieldName = "IsCheck";
            this.colIsCheck.Name = "IsCheck";
            this.colIsCheck.Visible = true;
            this.colIsCheck.VisibleIndex = 0;
            this.colIsCheck.Width = 40;
            // 
            // colTitle
            // 
            this.colTitle.AppearanceCell.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.colTitle.AppearanceCell.Options.UseFont = true;
            this.colTitle.Caption = "标题";
            this.colTitle.FieldName = "Title";
            this.colTitle.Name = "Title";
            this.colTitle.Visible = true;
            this.colTitle.VisibleIndex = 1;
            this.colTitle.Width = 541;
            // 
            // colSendTime
            // 
            this.colSendTime.AppearanceCell.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.colSendTime.AppearanceCell.Options.UseFont = true;
            this.colSendTime.Caption = "发表时间";
            this.colSendTime.FieldName = "SendTime";
            this.colSendTime.Name = "SendTime";
            this.colSendTime.Visible = true;
            this.colSendTime.VisibleIndex = 2;
            this.colSendTime.Width = 160;
            // 
            // colContent
            // 
            this.colContent.AppearanceCell.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.colContent.AppearanceCell.Options.UseFont = true;
            this.colContent.Caption = "内容";
            this.colContent.FieldName = "Content";
            this.colContent.Name = "Content";
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "ID";
            // 
            // colIsRead
            // 
            this.colIsRead.Caption = "IsRead";
            this.colIsRead.FieldName = "IsRead";
            this.colIsRead.Name = "IsRead";
            // 
            // tabPageDetail
            // 
            this.tabPageDetail.Controls.Add(this.plMsgContent);
            this.tabPageDetail.Controls.Add(this.pTitle);
            this.tabPageDetail.Name = "tabPageDetail";
            this.tabPageDetail.Size = new System.Drawing.Size(695, 356);
            this.tabPageDetail.Text = "tabPageDetail";
            // 
            // plMsgContent
            // 
            this.plMsgContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.plMsgContent.Controls.Add(this.rtbMsg);
            this.plMsgContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plMsgContent.Location = new System.Drawing.Point(0, 36);
            this.plMsgContent.Name = "plMsgContent";
            this.plMsgContent.Size = new System.Drawing.Size(695, 320);
            this.plMsgContent.TabIndex = 1;
            // 
            // rtbMsg
            // 
            this.rtbMsg.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.rtbMsg.Appearance.Text.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtbMsg.Appearance.Text.Options.UseFont = true;
            this.rtbMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbMsg.Location = new System.Drawing.Point(0, 0);
            this.rtbMsg.Name = "rtbMsg";
            this.rtbMsg.Options.HorizontalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.rtbMsg.Options.VerticalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.rtbMsg.ReadOnly = true;
            this.rtbMsg.Size = new System.Drawing.Size(695, 320);
            this.rtbMsg.TabIndex = 4;
            this.rtbMsg.Text = "";
            // 
            // pTitle
            // 
            this.pTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pTitle.Controls.Add(this.teTitle);
            this.pTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTitle.Location = new System.Drawing.Point(0, 0);
            this.pTitle.Name = "pTitle";
            this.pTitle.Size = new System.Drawing.Size(695, 36);
            this.pTitle.TabIndex = 0;
            // 
            // teTitle
            // 
            this.teTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.teTitle.EditValue = "";
            this.teTitle.Location = new System.Drawing.Point(0, 0);
            this.teTitle.Name = "teTitle";
            this.teTitle.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.teTitle.Properties.Appearance.Options.UseFont = true;
            this.teTitle.Properties.Appearance.Options.UseTextOptions = true;
            this.teTitle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teTitle.Properties.AutoHeight = false;
            this.teTitle.Size = new System.Drawing.Size(695, 36);
            this.teTitle.TabIndex = 0;
            // 
            // panel
            // 
            this.panel.Controls.Add(this.btnMsgTips);
            this.panel.Controls.Add(this.btnMsgAll);
            this.panel.Controls.Add(this.btnMsgSys);
            this.panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(701, 44);
            this.panel.TabIndex = 2;
            // 
            // btnMsgTips
            // 
            this.btnMsgTips.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMsgTips.Appearance.Options.UseFont = true;
            this.btnMsgTips.Location = new System.Drawing.Point(186, 9);
            this.btnMsgTips.Name = "btnMsgTips";
            this.btnMsgTips.Size = new System.Drawing.Size(81, 23);
            this.btnMsgTips.TabIndex = 2;
            this.btnMsgTips.Text = "提醒信息";
            this.btnMsgTips.Click += new System.EventHandler(this.btnMsgTips_Click);
            // 
            // btnMsgAll
            // 
            this.btnMsgAll.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMsgAll.Appearance.Options.UseFont = true;
            this.btnMsgAll.Location = new System.Drawing.Point(99, 9);
            this.btnMsgAll.Name = "btnMsgAll";
            this.btnMsgAll.Size = new System.Drawing.Size(81, 23);
            this.btnMsgAll.TabIndex = 0;
            this.btnMsgAll.Text = "全部信息";
            this.btnMsgAll.Click += new System.EventHandler(this.btnMsgAll_Click);
            // 
            // btnMsgSys
            // 
            this.btnMsgSys.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMsgSys.Appearance.Options.UseFont = true;
            this.btnMsgSys.Location = new System.Drawing.Point(12, 9);
            this.btnMsgSys.Name = "btnMsgSys";
            this.btnMsgSys.Size = new System.Drawing.Size(81, 23);
            this.btnMsgSys.TabIndex = 1;
            this.btnMsgSys.Text = "公告信息";
            this.btnMsgSys.Click += new System.EventHandler(this.btnMsgSys_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 44);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(701, 385);
            this.panel1.TabIndex = 3;
            // 
            // pNavigation
            // 
            this.pNavigation.Controls.Add(this.btnDelete);
            this.pNavigation.Controls.Add(this.btnRead);
            this.pNavigation.Controls.Add(this.btnRefresh);
            this.pNavigation.Controls.Add(this.cbSelectAll);
            this.pNavigation.Controls.Add(this.pager);
            this.pNavigation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pNavigation.Location = new System.Drawing.Point(0, 429);
            this.pNavigation.Name = "pNavigation";
            this.pNavigation.Size = new System.Drawing.Size(701, 35);
            this.pNavigation.TabIndex = 5;
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Location = new System.Drawing.Point(150, 6);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(63, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnRead
            // 
            this.btnRead.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRead.Appearance.Options.UseFont = true;
            this.btnRead.Location = new System.Drawing.Point(81, 6);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(63, 23);
            this.btnRead.TabIndex = 2;
            this.btnRead.Text = "阅读";
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRefresh.Appearance.Options.UseFont = true;
            this.btnRefresh.Location = new System.Drawing.Point(33, 6);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(42, 23);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // cbSelectAll
            // 
            this.cbSelectAll.Location = new System.Drawing.Point(14, 8);
            this.cbSelectAll.Name = "cbSelectAll";
            this.cbSelectAll.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbSelectAll.Properties.Appearance.Options.UseFont = true;
            this.cbSelectAll.Properties.Caption = "";
            this.cbSelectAll.Size = new System.Drawing.Size(16, 19);
            this.cbSelectAll.TabIndex = 1;
            this.cbSelectAll.CheckedChanged += new System.EventHandler(this.cbSelectAll_CheckedChanged);
            // 
            // pager
            // 
            this.pager.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pager.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pager.Location = new System.Drawing.Point(316, 1);
            this.pager.Name = "pager";
            this.pager.Size = new System.Drawing.Size(380, 33);
            this.pager.TabIndex = 0;
            // 
            // UCMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pNavigation);
            this.Controls.Add(this.panel);
            this.Name = "UCMessage";
            this.Size = new System.Drawing.Size(701, 464);
            this.Load += new System.EventHandler(this.UCMessage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPageList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Msg)).EndInit();
            this.tabPageDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.plMsgContent)).EndInit();
            this.plMsgContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pTitle)).EndInit();
            this.pTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teTitle.Properties)).EndInit();
            this.panel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pNavigation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbSelectAll.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
