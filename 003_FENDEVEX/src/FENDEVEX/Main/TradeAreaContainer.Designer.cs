namespace FENDEVEX.Main
{
    using DevExpress.XtraEditors;
    using FENDEVEX.Biz;
    using FENDEVEX.Biz.Services;
    using FENDEVEX.Hosting;
    using FENDEVEX.Main.Properties;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using Resources = ML.FENDEVEXSkinResources;

    public partial class TradeAreaContainer : XtraUserControl, IUIStyleRender
    {
        #region private field

        private string str_标题;

        private string str_副标题;

        private string str_标题背景色;

        private string str_回归按钮背景色;

        private Color c_Color;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Font font;

        private SolidBrush slBrush;

        private Pen oPen;

        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        public PanelControl pnlTop;
        public PanelControl pnlTrade;
        private PanelControl panelControl3;
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private PictureEdit pictureEdit1;
        private PictureEdit pictureEdit2;
        public HyperlinkLabelControl btnRefresh;
        public HyperlinkLabelControl btnReLogin;

        #region prop

        [DefaultValue(null)]
        public string Caption { get { return str_标题; } set { str_标题 = value; this.panelControl3.Invalidate(); } }

        [DefaultValue(null)]
        public string Caption2 { get { return str_副标题; } set { if (str_副标题 == value) return; str_副标题 = value; this.panelControl3.Invalidate(); } }

        #endregion
        #region 主题

        void IUIStyleRender.RenderStyle(EnumUIStyle style)
        {
            switch (style)
            {
                case EnumUIStyle.fendevexDefault:
                    this.str_标题背景色 = "";
                    this.str_回归按钮背景色 = Resources.r_返回;
                    this.c_Color = Color.White;
                    break;
                case EnumUIStyle.fendevexDeepBlue:
                    this.str_标题背景色 = Resources.b_标题背景;
                    this.str_回归按钮背景色 = Resources.r_back;
                    this.c_Color = Color.Black;
                    break;
                case EnumUIStyle.fendevexBlue:
                    this.str_标题背景色 = Resources.b_标题背景;
                    this.str_回归按钮背景色 = Resources.r_back;
                    this.c_Color = Color.Black;
                    break;
                case EnumUIStyle.fendevexMetro:
                    this.str_标题背景色 = Resources.b_标题背景;
                    this.str_回归按钮背景色 = Resources.r_back;
                    this.c_Color = Color.Black;
                    break;
                case EnumUIStyle.Office2013White:
                    this.str_标题背景色 = Resources.b_标题背景;
                    this.str_回归按钮背景色 = Resources.r_back;
                    this.c_Color = Color.Black;
                    break;
                case EnumUIStyle.Office2013Black:
                    this.c_Color = Color.White;
                    this.str_标题背景色 = "";
                    this.str_回归按钮背景色 = Resources.r_返回;
                    break;
                case EnumUIStyle.Office2013Black2:
                    this.c_Color = Color.White;
                    this.str_标题背景色 = "";
                    this.str_回归按钮背景色 = Resources.r_返回;
                    break;
                case EnumUIStyle.Office2016White:
                    this.c_Color = Color.Black;
                    this.str_标题背景色 = Resources.b_标题背景;
                    this.str_回归按钮背景色 = Resources.r_back;
                    break;
                case EnumUIStyle.Office2016White2:
                    this.c_Color = Color.Black;
                    this.str_标题背景色 = Resources.b_标题背景;
                    this.str_回归按钮背景色 = Resources.r_back;
                    break;
                case EnumUIStyle.DevTheme:
                    this.c_Color = Color.White;
                    this.str_标题背景色 = Resources.b_标题背景;
                    this.str_回归按钮背景色 = Resources.r_返回;
                    break;
                case EnumUIStyle.Default:
                    break;
                default:
                    this.c_Color = Color.White;
                    this.str_标题背景色 = "";
                    this.str_回归按钮背景色 = Resources.r_返回;
                    break;
            }
            this.SetSkinResource(pictureEdit1, str_标题背景色, Resources.b_returnresource);
            this.SetSkinResource(pictureEdit2, str_回归按钮背景色, Resources.b_锁定);

        }

        private void SetSkinResource(PictureEdit img, string str, string str2)
        {
            object resource = GetResourceForName(str, str2);
            if (resource is System.Drawing.Image)
            {
                img.Image = resource as System.Drawing.Image;
            }
        }

        private object GetResourceForName(string str, string str2)
        {
            object obj = AppHost.BranchResource.ResourceManager?.GetObject(str + str2, Properties.Resources.Culture);
            if (obj != null) return obj;
            return Properties.Resources.ResourceManager.GetObject(str + str2, Properties.Resources.Culture);
        }

        #endregion
        #region 绘制

        /// <summary>
        /// 标题字体
        /// </summary>
        public Font FontTxt { get => font; set => font = value; }

        private void pnlTop_Paint(object sender, PaintEventArgs e)
        {
            StringFormat textFormat = new StringFormat();
            textFormat.Alignment = StringAlignment.Near;
            string title = Caption + " / " + Caption2;
            if (string.IsNullOrEmpty(Caption2))
            {
                title = Caption;
            }
            e.Graphics.DrawString(title, FontTxt, GetBrush(c_Color), 0, 4, textFormat);

        }

        protected SolidBrush GetBrush(Color color)
        {
            if (slBrush == null)
            {
                slBrush = new SolidBrush(color);
            }
            else
            {
                if (slBrush.Color != color)
                {
                    slBrush.Color = color;
                }
            }
            return slBrush;
        }

        protected Pen GetPen(Color color, int width, DashStyle style, float[] dashPattern = null)
        {
            if (oPen == null)
            {
                oPen = new Pen(color, width);
                if (style == DashStyle.Custom)
                {
                    oPen.DashPattern = dashPattern;
                }
                oPen.DashStyle = style;
            }
            else
            {
                if (oPen.Color != color)
                {
                    oPen.Color = color;
                }
                if (oPen.Width != width)
                {
                    oPen.Width = width;
                }
                if (style == DashStyle.Custom)
                {
                    oPen.DashPattern = dashPattern;
                }
                if (oPen.DashStyle != style)
                {
                    oPen.DashStyle = style;
                }
            }
            return oPen;
        }
        #endregion

        #region IDE管理的代码
        private void btnReLogin_Click(object sender, EventArgs e)
        {
            (GobalVariables.TradeUser as IUserService).Login((GobalVariables.TradeUser as IUserService).CurrentUser.UserId, (GobalVariables.TradeUser as IUserService).CurrentUser.Password, true);
        }
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TradeAreaContainer));
            pnlTop = new PanelControl();
            panelControl3 = new PanelControl();
            panelControl2 = new PanelControl();
            btnReLogin = new HyperlinkLabelControl();
            btnRefresh = new HyperlinkLabelControl();
            panelControl1 = new PanelControl();
            pictureEdit1 = new PictureEdit();
            pictureEdit2 = new PictureEdit();
            pnlTrade = new PanelControl();
            ((System.ComponentModel.ISupportInitialize)pnlTop).BeginInit();
            pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlTrade).BeginInit();
            SuspendLayout();
            // 
            // pnlTop
            // 
            resources.ApplyResources(pnlTop, "pnlTop");
            pnlTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            pnlTop.Controls.Add(panelControl3);
            pnlTop.Controls.Add(panelControl2);
            pnlTop.Controls.Add(panelControl1);
            pnlTop.Name = "pnlTop";
            // 
            // panelControl3
            // 
            resources.ApplyResources(panelControl3, "panelControl3");
            panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl3.Name = "panelControl3";
            panelControl3.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTop_Paint);
            // 
            // panelControl2
            // 
            resources.ApplyResources(panelControl2, "panelControl2");
            panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl2.Controls.Add(btnReLogin);
            panelControl2.Controls.Add(btnRefresh);
            panelControl2.Name = "panelControl2";
            // 
            // btnReLogin
            // 
            resources.ApplyResources(btnReLogin, "btnReLogin");
            btnReLogin.Appearance.FontSizeDelta = ((int)(resources.GetObject("btnReLogin.Appearance.FontSizeDelta")));
            btnReLogin.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("btnReLogin.Appearance.FontStyleDelta")));
            btnReLogin.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnReLogin.Appearance.GradientMode")));
            btnReLogin.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnReLogin.Appearance.Image")));
            btnReLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            btnReLogin.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            btnReLogin.Name = "btnReLogin";
            btnReLogin.Click += new System.EventHandler(this.btnReLogin_Click);
            // 
            // btnRefresh
            // 
            resources.ApplyResources(btnRefresh, "btnRefresh");
            btnRefresh.Appearance.Font = (System.Drawing.Font)resources.GetObject("btnRefresh.Appearance.Font");
            btnRefresh.Appearance.FontSizeDelta = ((int)(resources.GetObject("btnRefresh.Appearance.FontSizeDelta")));
            btnRefresh.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("btnRefresh.Appearance.FontStyleDelta")));
            btnRefresh.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnRefresh.Appearance.GradientMode")));
            btnRefresh.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Appearance.Image")));
            btnRefresh.Appearance.Options.UseFont = true;
            btnRefresh.AppearanceHovered.FontSizeDelta = ((int)(resources.GetObject("btnRefresh.AppearanceHovered.FontSizeDelta")));
            btnRefresh.AppearanceHovered.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("btnRefresh.AppearanceHovered.FontStyleDelta")));
            btnRefresh.AppearanceHovered.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnRefresh.AppearanceHovered.ForeColor")));
            btnRefresh.AppearanceHovered.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnRefresh.AppearanceHovered.GradientMode")));
            btnRefresh.AppearanceHovered.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.AppearanceHovered.Image")));
            btnRefresh.AppearanceHovered.Options.UseForeColor = true;
            btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            btnRefresh.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // panelControl1
            // 
            resources.ApplyResources(panelControl1, "panelControl1");
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(pictureEdit1);
            panelControl1.Controls.Add(pictureEdit2);
            panelControl1.Name = "panelControl1";
            // 
            // pictureEdit1
            // 
            resources.ApplyResources(pictureEdit1, "pictureEdit1");
            pictureEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            pictureEdit1.EditValue = Properties.Resources.b_锁定;
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.AccessibleDescription = resources.GetString("pictureEdit1.Properties.AccessibleDescription");
            pictureEdit1.Properties.AccessibleName = resources.GetString("pictureEdit1.Properties.AccessibleName");
            pictureEdit1.Properties.AllowFocused = false;
            pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pictureEdit1.Properties.ZoomAccelerationFactor = 1D;
            pictureEdit1.Click += new System.EventHandler(this.pnlAccountLock_Click);
            // 
            // pictureEdit2
            // 
            resources.ApplyResources(pictureEdit2, "pictureEdit2");
            pictureEdit2.Cursor = System.Windows.Forms.Cursors.Default;
            pictureEdit2.EditValue = Properties.Resources.r_white_下翻;
            pictureEdit2.Name = "pictureEdit2";
            pictureEdit2.Properties.AccessibleDescription = resources.GetString("pictureEdit2.Properties.AccessibleDescription");
            pictureEdit2.Properties.AccessibleName = resources.GetString("pictureEdit2.Properties.AccessibleName");
            pictureEdit2.Properties.AllowFocused = false;
            pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pictureEdit2.Properties.ZoomAccelerationFactor = 1D;
            pictureEdit2.Click += new System.EventHandler(this.pictureEdit2_Click);
            // 
            // pnlTrade
            // 
            resources.ApplyResources(pnlTrade, "pnlTrade");
            pnlTrade.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlTrade.Name = "pnlTrade";
            // 
            // TradeAreaContainer
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(pnlTrade);
            Controls.Add(pnlTop);
            Name = "TradeAreaContainer";
            ((System.ComponentModel.ISupportInitialize)pnlTop).EndInit();
            pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl3).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlTrade).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private void pictureEdit2_Click(object sender, EventArgs e)
        {
            TextEdit textEdit = this.Controls.Find("txt_密码", true)[0] as TextEdit;
            textEdit.Text = "";
            PanelControl pnlAccountLock = this.Controls.Find("pnlAccountLock", true)[0] as PanelControl;
            pnlAccountLock.Visible = true;
            pnlAccountLock.BringToFront();
            textEdit.Focus();
            GobalVariables.IsAccountLock = true;
        }

        private void pnlAccountLock_Click(object sender, EventArgs e)
        {
            AppHost.Default.UICommandService.Execute(EnumUICommand.Register, null);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            AppHost.Default.TradeRefreshService.DoRefresh();
        }

        #endregion


    }
}
