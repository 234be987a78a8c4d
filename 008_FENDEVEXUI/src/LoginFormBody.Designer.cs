namespace FENDEVEX.UI
{
    partial class LoginFormBody
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginFormBody));
            this.chkRec = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.lblSplit = new System.Windows.Forms.Label();
            this.lblError = new System.Windows.Forms.Label();
            this.hlReg = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.hlFindPwd = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.picValidCode = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtWPValidCode = new DevExpress.XtraEditors.TextEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtWPPwd = new DevExpress.XtraEditors.TextEdit();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cboIns = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtWPUserID = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picValidCode)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWPValidCode.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWPPwd.Properties)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboIns.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWPUserID.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chkRec
            // 
            resources.ApplyResources(this.chkRec, "chkRec");
            this.chkRec.Name = "chkRec";
            this.chkRec.Properties.AccessibleDescription = resources.GetString("chkRec.Properties.AccessibleDescription");
            this.chkRec.Properties.AccessibleName = resources.GetString("chkRec.Properties.AccessibleName");
            this.chkRec.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkRec.Properties.Appearance.Font")));
            this.chkRec.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("chkRec.Properties.Appearance.FontSizeDelta")));
            this.chkRec.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("chkRec.Properties.Appearance.FontStyleDelta")));
            this.chkRec.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("chkRec.Properties.Appearance.GradientMode")));
            this.chkRec.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("chkRec.Properties.Appearance.Image")));
            this.chkRec.Properties.Appearance.Options.UseFont = true;
            this.chkRec.Properties.AutoHeight = ((bool)(resources.GetObject("chkRec.Properties.AutoHeight")));
            this.chkRec.Properties.Caption = resources.GetString("chkRec.Properties.Caption");
            this.chkRec.Properties.DisplayValueChecked = resources.GetString("chkRec.Properties.DisplayValueChecked");
            this.chkRec.Properties.DisplayValueGrayed = resources.GetString("chkRec.Properties.DisplayValueGrayed");
            this.chkRec.Properties.DisplayValueUnchecked = resources.GetString("chkRec.Properties.DisplayValueUnchecked");
            this.chkRec.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.chkRec.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonOK.Appearance.BackColor")));
            this.simpleButtonOK.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOK.Appearance.Font")));
            this.simpleButtonOK.Appearance.FontSizeDelta = ((int)(resources.GetObject("simpleButtonOK.Appearance.FontSizeDelta")));
            this.simpleButtonOK.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("simpleButtonOK.Appearance.FontStyleDelta")));
            this.simpleButtonOK.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonOK.Appearance.ForeColor")));
            this.simpleButtonOK.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("simpleButtonOK.Appearance.GradientMode")));
            this.simpleButtonOK.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonOK.Appearance.Image")));
            this.simpleButtonOK.Appearance.Options.UseBackColor = true;
            this.simpleButtonOK.Appearance.Options.UseFont = true;
            this.simpleButtonOK.Appearance.Options.UseForeColor = true;
            this.simpleButtonOK.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.simpleButtonOK.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // lblSplit
            // 
            resources.ApplyResources(this.lblSplit, "lblSplit");
            this.lblSplit.BackColor = System.Drawing.Color.Transparent;
            this.lblSplit.ForeColor = System.Drawing.Color.Black;
            this.lblSplit.Name = "lblSplit";
            // 
            // lblError
            // 
            resources.ApplyResources(this.lblError, "lblError");
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Name = "lblError";
            // 
            // hlReg
            // 
            resources.ApplyResources(this.hlReg, "hlReg");
            this.hlReg.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("hlReg.Appearance.Font")));
            this.hlReg.Appearance.FontSizeDelta = ((int)(resources.GetObject("hlReg.Appearance.FontSizeDelta")));
            this.hlReg.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("hlReg.Appearance.FontStyleDelta")));
            this.hlReg.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("hlReg.Appearance.GradientMode")));
            this.hlReg.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("hlReg.Appearance.Image")));
            this.hlReg.Appearance.Options.UseFont = true;
            this.hlReg.AppearanceHovered.FontSizeDelta = ((int)(resources.GetObject("hlReg.AppearanceHovered.FontSizeDelta")));
            this.hlReg.AppearanceHovered.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("hlReg.AppearanceHovered.FontStyleDelta")));
            this.hlReg.AppearanceHovered.ForeColor = ((System.Drawing.Color)(resources.GetObject("hlReg.AppearanceHovered.ForeColor")));
            this.hlReg.AppearanceHovered.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("hlReg.AppearanceHovered.GradientMode")));
            this.hlReg.AppearanceHovered.Image = ((System.Drawing.Image)(resources.GetObject("hlReg.AppearanceHovered.Image")));
            this.hlReg.AppearanceHovered.Options.UseForeColor = true;
            this.hlReg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hlReg.Name = "hlReg";
            this.hlReg.Click += new System.EventHandler(this.hyperlinkLabelControl1_Click);
            // 
            // hlFindPwd
            // 
            resources.ApplyResources(this.hlFindPwd, "hlFindPwd");
            this.hlFindPwd.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("hlFindPwd.Appearance.Font")));
            this.hlFindPwd.Appearance.FontSizeDelta = ((int)(resources.GetObject("hlFindPwd.Appearance.FontSizeDelta")));
            this.hlFindPwd.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("hlFindPwd.Appearance.FontStyleDelta")));
            this.hlFindPwd.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("hlFindPwd.Appearance.GradientMode")));
            this.hlFindPwd.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("hlFindPwd.Appearance.Image")));
            this.hlFindPwd.Appearance.Options.UseFont = true;
            this.hlFindPwd.AppearanceHovered.FontSizeDelta = ((int)(resources.GetObject("hlFindPwd.AppearanceHovered.FontSizeDelta")));
            this.hlFindPwd.AppearanceHovered.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("hlFindPwd.AppearanceHovered.FontStyleDelta")));
            this.hlFindPwd.AppearanceHovered.ForeColor = ((System.Drawing.Color)(resources.GetObject("hlFindPwd.AppearanceHovered.ForeColor")));
            this.hlFindPwd.AppearanceHovered.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("hlFindPwd.AppearanceHovered.GradientMode")));
            this.hlFindPwd.AppearanceHovered.Image = ((System.Drawing.Image)(resources.GetObject("hlFindPwd.AppearanceHovered.Image")));
            this.hlFindPwd.AppearanceHovered.Options.UseForeColor = true;
            this.hlFindPwd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hlFindPwd.Name = "hlFindPwd";
            this.hlFindPwd.Click += new System.EventHandler(this.hyperlinkLabelControl2_Click);
            // 
            // picValidCode
            // 
            resources.ApplyResources(this.picValidCode, "picValidCode");
            this.picValidCode.Name = "picValidCode";
            this.picValidCode.TabStop = false;
            this.picValidCode.Click += new System.EventHandler(this.picValidCode_Click);
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.BackgroundImage = global::FENDEVEX.UI.Properties.Resources.login_validateCode;
            this.panel3.Controls.Add(this.txtWPValidCode);
            this.panel3.Name = "panel3";
            // 
            // txtWPValidCode
            // 
            resources.ApplyResources(this.txtWPValidCode, "txtWPValidCode");
            this.txtWPValidCode.Name = "txtWPValidCode";
            this.txtWPValidCode.Properties.AccessibleDescription = resources.GetString("txtWPValidCode.Properties.AccessibleDescription");
            this.txtWPValidCode.Properties.AccessibleName = resources.GetString("txtWPValidCode.Properties.AccessibleName");
            this.txtWPValidCode.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("txtWPValidCode.Properties.Appearance.BackColor")));
            this.txtWPValidCode.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtWPValidCode.Properties.Appearance.Font")));
            this.txtWPValidCode.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("txtWPValidCode.Properties.Appearance.FontSizeDelta")));
            this.txtWPValidCode.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("txtWPValidCode.Properties.Appearance.FontStyleDelta")));
            this.txtWPValidCode.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("txtWPValidCode.Properties.Appearance.ForeColor")));
            this.txtWPValidCode.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtWPValidCode.Properties.Appearance.GradientMode")));
            this.txtWPValidCode.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtWPValidCode.Properties.Appearance.Image")));
            this.txtWPValidCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtWPValidCode.Properties.Appearance.Options.UseFont = true;
            this.txtWPValidCode.Properties.Appearance.Options.UseForeColor = true;
            this.txtWPValidCode.Properties.AutoHeight = ((bool)(resources.GetObject("txtWPValidCode.Properties.AutoHeight")));
            this.txtWPValidCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtWPValidCode.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtWPValidCode.Properties.Mask.AutoComplete")));
            this.txtWPValidCode.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtWPValidCode.Properties.Mask.BeepOnError")));
            this.txtWPValidCode.Properties.Mask.EditMask = resources.GetString("txtWPValidCode.Properties.Mask.EditMask");
            this.txtWPValidCode.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtWPValidCode.Properties.Mask.IgnoreMaskBlank")));
            this.txtWPValidCode.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtWPValidCode.Properties.Mask.MaskType")));
            this.txtWPValidCode.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtWPValidCode.Properties.Mask.PlaceHolder")));
            this.txtWPValidCode.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtWPValidCode.Properties.Mask.SaveLiteral")));
            this.txtWPValidCode.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtWPValidCode.Properties.Mask.ShowPlaceHolders")));
            this.txtWPValidCode.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtWPValidCode.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtWPValidCode.Properties.MaxLength = 4;
            this.txtWPValidCode.Properties.NullValuePrompt = resources.GetString("txtWPValidCode.Properties.NullValuePrompt");
            this.txtWPValidCode.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtWPValidCode.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackgroundImage = global::FENDEVEX.UI.Properties.Resources.login_pwd;
            this.panel2.Controls.Add(this.txtWPPwd);
            this.panel2.Name = "panel2";
            // 
            // txtWPPwd
            // 
            resources.ApplyResources(this.txtWPPwd, "txtWPPwd");
            this.txtWPPwd.Name = "txtWPPwd";
            this.txtWPPwd.Properties.AccessibleDescription = resources.GetString("txtWPPwd.Properties.AccessibleDescription");
            this.txtWPPwd.Properties.AccessibleName = resources.GetString("txtWPPwd.Properties.AccessibleName");
            this.txtWPPwd.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("txtWPPwd.Properties.Appearance.BackColor")));
            this.txtWPPwd.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtWPPwd.Properties.Appearance.Font")));
            this.txtWPPwd.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("txtWPPwd.Properties.Appearance.FontSizeDelta")));
            this.txtWPPwd.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("txtWPPwd.Properties.Appearance.FontStyleDelta")));
            this.txtWPPwd.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("txtWPPwd.Properties.Appearance.ForeColor")));
            this.txtWPPwd.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtWPPwd.Properties.Appearance.GradientMode")));
            this.txtWPPwd.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtWPPwd.Properties.Appearance.Image")));
            this.txtWPPwd.Properties.Appearance.Options.UseBackColor = true;
            this.txtWPPwd.Properties.Appearance.Options.UseFont = true;
            this.txtWPPwd.Properties.Appearance.Options.UseForeColor = true;
            this.txtWPPwd.Properties.AutoHeight = ((bool)(resources.GetObject("txtWPPwd.Properties.AutoHeight")));
            this.txtWPPwd.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtWPPwd.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtWPPwd.Properties.Mask.AutoComplete")));
            this.txtWPPwd.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtWPPwd.Properties.Mask.BeepOnError")));
            this.txtWPPwd.Properties.Mask.EditMask = resources.GetString("txtWPPwd.Properties.Mask.EditMask");
            this.txtWPPwd.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtWPPwd.Properties.Mask.IgnoreMaskBlank")));
            this.txtWPPwd.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtWPPwd.Properties.Mask.MaskType")));
            this.txtWPPwd.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtWPPwd.Properties.Mask.PlaceHolder")));
            this.txtWPPwd.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtWPPwd.Properties.Mask.SaveLiteral")));
            this.txtWPPwd.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtWPPwd.Properties.Mask.ShowPlaceHolders")));
            this.txtWPPwd.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtWPPwd.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtWPPwd.Properties.NullValuePrompt = resources.GetString("txtWPPwd.Properties.NullValuePrompt");
            this.txtWPPwd.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtWPPwd.Properties.NullValuePromptShowForEmptyValue")));
            this.txtWPPwd.Properties.PasswordChar = '*';
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.BackgroundImage = global::FENDEVEX.UI.Properties.Resources.login_Ins;
            this.panel4.Controls.Add(this.cboIns);
            this.panel4.Name = "panel4";
            // 
            // cboIns
            // 
            resources.ApplyResources(this.cboIns, "cboIns");
            this.cboIns.Name = "cboIns";
            this.cboIns.Properties.AccessibleDescription = resources.GetString("cboIns.Properties.AccessibleDescription");
            this.cboIns.Properties.AccessibleName = resources.GetString("cboIns.Properties.AccessibleName");
            this.cboIns.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cboIns.Properties.Appearance.BackColor")));
            this.cboIns.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cboIns.Properties.Appearance.Font")));
            this.cboIns.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("cboIns.Properties.Appearance.FontSizeDelta")));
            this.cboIns.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cboIns.Properties.Appearance.FontStyleDelta")));
            this.cboIns.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("cboIns.Properties.Appearance.ForeColor")));
            this.cboIns.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cboIns.Properties.Appearance.GradientMode")));
            this.cboIns.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cboIns.Properties.Appearance.Image")));
            this.cboIns.Properties.Appearance.Options.UseBackColor = true;
            this.cboIns.Properties.Appearance.Options.UseFont = true;
            this.cboIns.Properties.Appearance.Options.UseForeColor = true;
            this.cboIns.Properties.AutoHeight = ((bool)(resources.GetObject("cboIns.Properties.AutoHeight")));
            this.cboIns.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cboIns.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cboIns.Properties.Buttons"))))});
            this.cboIns.Properties.NullValuePrompt = resources.GetString("cboIns.Properties.NullValuePrompt");
            this.cboIns.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cboIns.Properties.NullValuePromptShowForEmptyValue")));
            this.cboIns.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboIns.SelectedIndexChanged += new System.EventHandler(this.cboIns_SelectedIndexChanged);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = global::FENDEVEX.UI.Properties.Resources.login_user;
            this.panel1.Controls.Add(this.txtWPUserID);
            this.panel1.Name = "panel1";
            // 
            // txtWPUserID
            // 
            resources.ApplyResources(this.txtWPUserID, "txtWPUserID");
            this.txtWPUserID.Name = "txtWPUserID";
            this.txtWPUserID.Properties.AccessibleDescription = resources.GetString("txtWPUserID.Properties.AccessibleDescription");
            this.txtWPUserID.Properties.AccessibleName = resources.GetString("txtWPUserID.Properties.AccessibleName");
            this.txtWPUserID.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("txtWPUserID.Properties.Appearance.BackColor")));
            this.txtWPUserID.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtWPUserID.Properties.Appearance.Font")));
            this.txtWPUserID.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("txtWPUserID.Properties.Appearance.FontSizeDelta")));
            this.txtWPUserID.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("txtWPUserID.Properties.Appearance.FontStyleDelta")));
            this.txtWPUserID.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("txtWPUserID.Properties.Appearance.ForeColor")));
            this.txtWPUserID.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtWPUserID.Properties.Appearance.GradientMode")));
            this.txtWPUserID.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtWPUserID.Properties.Appearance.Image")));
            this.txtWPUserID.Properties.Appearance.Options.UseBackColor = true;
            this.txtWPUserID.Properties.Appearance.Options.UseFont = true;
            this.txtWPUserID.Properties.Appearance.Options.UseForeColor = true;
            this.txtWPUserID.Properties.AutoHeight = ((bool)(resources.GetObject("txtWPUserID.Properties.AutoHeight")));
            this.txtWPUserID.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtWPUserID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("txtWPUserID.Properties.Buttons"))))});
            this.txtWPUserID.Properties.NullValuePrompt = resources.GetString("txtWPUserID.Properties.NullValuePrompt");
            this.txtWPUserID.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtWPUserID.Properties.NullValuePromptShowForEmptyValue")));
            this.txtWPUserID.SelectedIndexChanged += new System.EventHandler(this.txtWPUserID_SelectedIndexChanged);
            // 
            // LoginFormBody
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.hlFindPwd);
            this.Controls.Add(this.hlReg);
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.lblSplit);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.chkRec);
            this.Controls.Add(this.picValidCode);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "LoginFormBody";
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LoginFormUserAuth_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.chkRec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picValidCode)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtWPValidCode.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtWPPwd.Properties)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboIns.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtWPUserID.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.ComboBoxEdit txtWPUserID;
        public System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.TextEdit txtWPPwd;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.TextEdit txtWPValidCode;
        private System.Windows.Forms.PictureBox picValidCode;
        private DevExpress.XtraEditors.CheckEdit chkRec;
        public DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private System.Windows.Forms.Label lblSplit;
        private System.Windows.Forms.Label lblError;
        private DevExpress.XtraEditors.HyperlinkLabelControl hlReg;
        public DevExpress.XtraEditors.HyperlinkLabelControl hlFindPwd;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.ComboBoxEdit cboIns;
    }
}
