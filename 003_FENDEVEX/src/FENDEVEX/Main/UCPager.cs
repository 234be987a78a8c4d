/*
 * Provides a paging bar with an info label, a read-only page box, and first, previous, next and
 * last buttons. The owner passes in the totals through RefreshPager and listens to myPagerEvents.
 * The buttons raise that event with the new page and the page size, so the owner can load that
 * page. The fields _allCount, _pageSize and _curPage are shared by the getters, GetPageCount and
 * every click handler. A second control, UCSplitter, is a bare control 1 pixel high.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace FENDEVEX.Main
{
    /// <summary>
    /// UCPager控件，分页控件
    /// </summary>
    public class UCPager : UserControl
    {
        /// <summary>
        /// UCPager的分页事件委托
        /// </summary>
        /// <param name="curPage">当前页</param>
        /// <param name="pageSize">页行数</param>
        public delegate void MyPagerEvents(int curPage, int pageSize);

        /// <summary>
        /// UCPager的导出事件委托
        /// </summary>
        /// <param name="singlePage">是否只导出当前页</param>
        public delegate void ExportEvents(bool singlePage);

        /// <summary>
        /// 分页事件
        /// </summary>
        public event MyPagerEvents myPagerEvents;

        /// <summary>
        /// 导出事件
        /// </summary>
        public event ExportEvents exportEvents;

        public UCPager()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 更新Pager信息
        /// </summary>
        public void RefreshPager(int pageSize, int allCount, int curPage)
        {
            // These are stored first because GetPageCount, used just below for the label, reads
            // them. A pageSize of 0 makes its division throw DivideByZeroException.
            _allCount = allCount;
            _pageSize = pageSize;
            _curPage = curPage;
            this.lblInfo.Text = string.Format(StringLookup.StringLookup.pIrpivGBbY(48598),
                allCount, pageSize, this.GetPageCount());
            this.txtPage.Text = curPage.ToString();

            // When rows exist, a page of 0 is reported as page 1 so the owner can load the first
            // page. Only the local curPage changes here, and _curPage keeps the value passed in.
            if (curPage == 0)
            {
                if (this.GetPageCount() > 0)
                {
                    curPage = 1;
                    if (this.myPagerEvents != null)
                        this.myPagerEvents(curPage, pageSize);
                }
            }

            // A page past the end is clamped to the last page and reported. For example, 25 rows
            // at 10 per page give 3 pages, so page 5 raises myPagerEvents(3, 10). With 0 rows
            // there are 0 pages, so page 1 is reported as page 0.
            if (curPage > this.GetPageCount())
            {
                curPage = this.GetPageCount();
                if (this.myPagerEvents != null)
                    this.myPagerEvents(curPage, pageSize);
            }
        }

        /// <summary>
        /// 得到总行数
        /// </summary>
        public int GetAllCount()
        {
            return _allCount;
        }

        /// <summary>
        /// 得到当前页
        /// </summary>
        public int GetCurPage()
        {
            return _curPage;
        }

        /// <summary>
        /// 得到总页数
        /// </summary>
        public int GetPageCount()
        {
            // This is ceiling division. 20 rows at 10 per page give 2 pages, 25 rows give 2 plus 1
            // for the remainder (3 pages), and 0 rows give 0 pages.
            int pageCount = 0;
            if (_allCount % _pageSize == 0)
            {
                pageCount = _allCount / _pageSize;
            }
            else
                pageCount = (_allCount / _pageSize) + 1;
            return pageCount;
        }

        /// <summary>
        /// nextPage_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nextPage_Click(object sender, EventArgs e)
        {
            // With no subscriber the page is left unchanged. On the last page the event still
            // fires and repeats the same page number.
            if (this.myPagerEvents != null)
            {
                if (_curPage < GetPageCount())
                    _curPage++;

                this.myPagerEvents(_curPage, _pageSize);
            }
        }

        /// <summary>
        /// lastPage_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lastPage_Click(object sender, EventArgs e)
        {
            if (this.myPagerEvents != null)
            {
                // GetPageCount is 0 when there are no rows, so in that case this handler sets page
                // 0 and reports it.
                _curPage = GetPageCount();
                this.myPagerEvents(_curPage, _pageSize);
            }
        }

        /// <summary>
        /// prevPage_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void prevPage_Click(object sender, EventArgs e)
        {
            if (this.myPagerEvents != null)
            {
                // The page stops at 1, and the event still fires and repeats page 1 when the bar
                // is already there.
                if (_curPage > 1)
                    _curPage--;

                this.myPagerEvents(_curPage, _pageSize);
            }
        }

        /// <summary>
        /// firstPage_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void firstPage_Click(object sender, EventArgs e)
        {
            if (this.myPagerEvents != null)
            {
                _curPage = 1;
                this.myPagerEvents(_curPage, _pageSize);
            }
        }

        private int _allCount = 0;//总行数
        /// <summary>
        /// Defaults to 10 so GetPageCount can run before the first RefreshPager call, which
        /// overwrites all three fields.
        /// </summary>
        private int _pageSize = 10;//页行数
        private int _curPage = 1;//当前页

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when one exists. base.Dispose then disposes the
            // child controls in Controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCPager));
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnLastPage = new DevExpress.XtraEditors.SimpleButton();
            this.btnNextPage = new DevExpress.XtraEditors.SimpleButton();
            this.txtPage = new DevExpress.XtraEditors.TextEdit();
            this.btnPrevPage = new DevExpress.XtraEditors.SimpleButton();
            this.btnFirstPage = new DevExpress.XtraEditors.SimpleButton();
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.Controls.Add(this.btnLastPage);
            this.panelControl2.Controls.Add(this.btnNextPage);
            this.panelControl2.Controls.Add(this.txtPage);
            this.panelControl2.Controls.Add(this.btnPrevPage);
            this.panelControl2.Controls.Add(this.btnFirstPage);
            this.panelControl2.Controls.Add(this.lblInfo);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = StringLookup.StringLookup.pIrpivGBbY(22150);
            this.panelControl2.Size = new System.Drawing.Size(380, 33);
            this.panelControl2.TabIndex = 29;
            // 
            // btnLastPage
            // 
            this.btnLastPage.Appearance.Options.UseTextOptions = true;
            this.btnLastPage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnLastPage.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnLastPage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(StringLookup.StringLookup.pIrpivGBbY(48642))));
            this.btnLastPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLastPage.Location = new System.Drawing.Point(349, 2);
            this.btnLastPage.Name = StringLookup.StringLookup.pIrpivGBbY(48714);
            this.btnLastPage.Size = new System.Drawing.Size(29, 29);
            this.btnLastPage.TabIndex = 0;
            this.btnLastPage.Click += new System.EventHandler(this.lastPage_Click);
            // 
            // btnNextPage
            // 
            this.btnNextPage.Appearance.Options.UseTextOptions = true;
            this.btnNextPage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnNextPage.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNextPage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(StringLookup.StringLookup.pIrpivGBbY(48748))));
            this.btnNextPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnNextPage.Location = new System.Drawing.Point(320, 2);
            this.btnNextPage.Name = StringLookup.StringLookup.pIrpivGBbY(48822);
            this.btnNextPage.Size = new System.Drawing.Size(29, 29);
            this.btnNextPage.TabIndex = 0;
            this.btnNextPage.Click += new System.EventHandler(this.nextPage_Click);
            // 
            // txtPage
            // 
            this.txtPage.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPage.EditValue = StringLookup.StringLookup.pIrpivGBbY(1774);
            this.txtPage.Location = new System.Drawing.Point(288, 2);
            this.txtPage.Name = StringLookup.StringLookup.pIrpivGBbY(48858);
            this.txtPage.Properties.Appearance.Font = new System.Drawing.Font(StringLookup.StringLookup.pIrpivGBbY(7482), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPage.Properties.Appearance.Options.UseFont = true;
            this.txtPage.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPage.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtPage.Properties.AutoHeight = false;
            this.txtPage.Properties.ReadOnly = true;
            this.txtPage.Size = new System.Drawing.Size(32, 29);
            this.txtPage.TabIndex = 4;
            // 
            // btnPrevPage
            // 
            this.btnPrevPage.Appearance.Options.UseTextOptions = true;
            this.btnPrevPage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnPrevPage.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrevPage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(StringLookup.StringLookup.pIrpivGBbY(48892))));
            this.btnPrevPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPrevPage.Location = new System.Drawing.Point(259, 2);
            this.btnPrevPage.Name = StringLookup.StringLookup.pIrpivGBbY(48964);
            this.btnPrevPage.Size = new System.Drawing.Size(29, 29);
            this.btnPrevPage.TabIndex = 0;
            this.btnPrevPage.Click += new System.EventHandler(this.prevPage_Click);
            // 
            // btnFirstPage
            // 
            this.btnFirstPage.Appearance.Options.UseTextOptions = true;
            this.btnFirstPage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnFirstPage.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFirstPage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(StringLookup.StringLookup.pIrpivGBbY(48998))));
            this.btnFirstPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnFirstPage.Location = new System.Drawing.Point(230, 2);
            this.btnFirstPage.Name = StringLookup.StringLookup.pIrpivGBbY(49074);
            this.btnFirstPage.Size = new System.Drawing.Size(29, 29);
            this.btnFirstPage.TabIndex = 0;
            this.btnFirstPage.Click += new System.EventHandler(this.firstPage_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfo.Appearance.Options.UseFont = true;
            this.lblInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblInfo.Location = new System.Drawing.Point(2, 2);
            this.lblInfo.Name = StringLookup.StringLookup.pIrpivGBbY(49112);
            this.lblInfo.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblInfo.Size = new System.Drawing.Size(228, 29);
            this.lblInfo.TabIndex = 12;
            this.lblInfo.Text = StringLookup.StringLookup.pIrpivGBbY(49132);
            // 
            // UCPager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl2);
            this.Name = StringLookup.StringLookup.pIrpivGBbY(49166);
            this.Size = new System.Drawing.Size(380, 33);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPage.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// All children are docked Left, so their widths add up across the bar: 228 + 29 + 29 + 32
        /// + 29 + 29 = 376, plus the 2-pixel borders on each side, gives the 380-pixel width.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// The box is read-only, so only RefreshPager changes the page shown. The click handlers
        /// update _curPage but do not update this box.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtPage;
        private DevExpress.XtraEditors.SimpleButton btnLastPage;
        private DevExpress.XtraEditors.SimpleButton btnNextPage;
        private DevExpress.XtraEditors.SimpleButton btnPrevPage;
        private DevExpress.XtraEditors.SimpleButton btnFirstPage;
        private DevExpress.XtraEditors.LabelControl lblInfo;
    }

    /// <summary>
    /// Sized 150 by 1 pixels and holds no child controls of its own.
    /// </summary>
    public class UCSplitter : DevExpress.XtraEditors.XtraUserControl
    {
        private System.ComponentModel.IContainer components = null;

        public UCSplitter()
        {
            // 此调用是设计器所必需的。
            this.InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UCSplitter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = StringLookup.StringLookup.pIrpivGBbY(49184);
            this.Size = new System.Drawing.Size(150, 1);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
