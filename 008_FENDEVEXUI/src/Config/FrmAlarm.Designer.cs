namespace FENDEVEX.UI.Config
{
    partial class FrmAlarm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAlarm));
            this.popupContainerEdit1 = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.fastSearch1 = new FENDEVEX.Lib.Trade.FastSearch();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtXianshou = new DevExpress.XtraEditors.TextEdit();
            this.txtChengjiaoliang = new DevExpress.XtraEditors.TextEdit();
            this.txtChicangliang = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXianshou.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChengjiaoliang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChicangliang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // popupContainerEdit1
            // 
            resources.ApplyResources(this.popupContainerEdit1, "popupContainerEdit1");
            this.popupContainerEdit1.Name = "popupContainerEdit1";
            this.popupContainerEdit1.Properties.AccessibleDescription = resources.GetString("popupContainerEdit1.Properties.AccessibleDescription");
            this.popupContainerEdit1.Properties.AccessibleName = resources.GetString("popupContainerEdit1.Properties.AccessibleName");
            this.popupContainerEdit1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("popupContainerEdit1.Properties.Appearance.Font")));
            this.popupContainerEdit1.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("popupContainerEdit1.Properties.Appearance.FontSizeDelta")));
            this.popupContainerEdit1.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("popupContainerEdit1.Properties.Appearance.FontStyleDelta")));
            this.popupContainerEdit1.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("popupContainerEdit1.Properties.Appearance.GradientMode")));
            this.popupContainerEdit1.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("popupContainerEdit1.Properties.Appearance.Image")));
            this.popupContainerEdit1.Properties.Appearance.Options.UseFont = true;
            this.popupContainerEdit1.Properties.AutoHeight = ((bool)(resources.GetObject("popupContainerEdit1.Properties.AutoHeight")));
            this.popupContainerEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("popupContainerEdit1.Properties.Buttons"))))});
            this.popupContainerEdit1.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("popupContainerEdit1.Properties.Mask.AutoComplete")));
            this.popupContainerEdit1.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("popupContainerEdit1.Properties.Mask.BeepOnError")));
            this.popupContainerEdit1.Properties.Mask.EditMask = resources.GetString("popupContainerEdit1.Properties.Mask.EditMask");
            this.popupContainerEdit1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("popupContainerEdit1.Properties.Mask.IgnoreMaskBlank")));
            this.popupContainerEdit1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("popupContainerEdit1.Properties.Mask.MaskType")));
            this.popupContainerEdit1.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("popupContainerEdit1.Properties.Mask.PlaceHolder")));
            this.popupContainerEdit1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("popupContainerEdit1.Properties.Mask.SaveLiteral")));
            this.popupContainerEdit1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("popupContainerEdit1.Properties.Mask.ShowPlaceHolders")));
            this.popupContainerEdit1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("popupContainerEdit1.Properties.Mask.UseMaskAsDisplayFormat")));
            this.popupContainerEdit1.Properties.NullValuePrompt = resources.GetString("popupContainerEdit1.Properties.NullValuePrompt");
            this.popupContainerEdit1.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("popupContainerEdit1.Properties.NullValuePromptShowForEmptyValue")));
            this.popupContainerEdit1.Properties.PopupControl = this.popupContainerControl1;
            this.popupContainerEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.popupContainerEdit1.EditValueChanged += new System.EventHandler(this.popupContainerEdit1_EditValueChanged);
            this.popupContainerEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.popupContainerEdit1_KeyDown);
            this.popupContainerEdit1.ImeModeChanged += new System.EventHandler(this.popupContainerEdit1_ImeModeChanged);
            // 
            // popupContainerControl1
            // 
            resources.ApplyResources(this.popupContainerControl1, "popupContainerControl1");
            this.popupContainerControl1.Controls.Add(this.fastSearch1);
            this.popupContainerControl1.Name = "popupContainerControl1";
            // 
            // fastSearch1
            // 
            resources.ApplyResources(this.fastSearch1, "fastSearch1");
            this.fastSearch1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("fastSearch1.Appearance.Font")));
            this.fastSearch1.Appearance.FontSizeDelta = ((int)(resources.GetObject("fastSearch1.Appearance.FontSizeDelta")));
            this.fastSearch1.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("fastSearch1.Appearance.FontStyleDelta")));
            this.fastSearch1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("fastSearch1.Appearance.GradientMode")));
            this.fastSearch1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("fastSearch1.Appearance.Image")));
            this.fastSearch1.Appearance.Options.UseFont = true;
            this.fastSearch1.Name = "fastSearch1";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl1.Appearance.FontSizeDelta")));
            this.labelControl1.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControl1.Appearance.FontStyleDelta")));
            this.labelControl1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl1.Appearance.GradientMode")));
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl2.Appearance.FontSizeDelta")));
            this.labelControl2.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControl2.Appearance.FontStyleDelta")));
            this.labelControl2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl2.Appearance.GradientMode")));
            this.labelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.Image")));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.Appearance.Font")));
            this.labelControl3.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl3.Appearance.FontSizeDelta")));
            this.labelControl3.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControl3.Appearance.FontStyleDelta")));
            this.labelControl3.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl3.Appearance.GradientMode")));
            this.labelControl3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.Image")));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl4.Appearance.Font")));
            this.labelControl4.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl4.Appearance.FontSizeDelta")));
            this.labelControl4.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControl4.Appearance.FontStyleDelta")));
            this.labelControl4.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl4.Appearance.GradientMode")));
            this.labelControl4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl4.Appearance.Image")));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Name = "labelControl4";
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl5.Appearance.Font")));
            this.labelControl5.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl5.Appearance.FontSizeDelta")));
            this.labelControl5.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControl5.Appearance.FontStyleDelta")));
            this.labelControl5.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl5.Appearance.GradientMode")));
            this.labelControl5.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl5.Appearance.Image")));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Name = "labelControl5";
            // 
            // txtPrice
            // 
            resources.ApplyResources(this.txtPrice, "txtPrice");
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Properties.AccessibleDescription = resources.GetString("txtPrice.Properties.AccessibleDescription");
            this.txtPrice.Properties.AccessibleName = resources.GetString("txtPrice.Properties.AccessibleName");
            this.txtPrice.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtPrice.Properties.Appearance.Font")));
            this.txtPrice.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("txtPrice.Properties.Appearance.FontSizeDelta")));
            this.txtPrice.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("txtPrice.Properties.Appearance.FontStyleDelta")));
            this.txtPrice.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtPrice.Properties.Appearance.GradientMode")));
            this.txtPrice.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtPrice.Properties.Appearance.Image")));
            this.txtPrice.Properties.Appearance.Options.UseFont = true;
            this.txtPrice.Properties.AutoHeight = ((bool)(resources.GetObject("txtPrice.Properties.AutoHeight")));
            this.txtPrice.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtPrice.Properties.Mask.AutoComplete")));
            this.txtPrice.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtPrice.Properties.Mask.BeepOnError")));
            this.txtPrice.Properties.Mask.EditMask = resources.GetString("txtPrice.Properties.Mask.EditMask");
            this.txtPrice.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtPrice.Properties.Mask.IgnoreMaskBlank")));
            this.txtPrice.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtPrice.Properties.Mask.MaskType")));
            this.txtPrice.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtPrice.Properties.Mask.PlaceHolder")));
            this.txtPrice.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtPrice.Properties.Mask.SaveLiteral")));
            this.txtPrice.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtPrice.Properties.Mask.ShowPlaceHolders")));
            this.txtPrice.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtPrice.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtPrice.Properties.NullValuePrompt = resources.GetString("txtPrice.Properties.NullValuePrompt");
            this.txtPrice.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtPrice.Properties.NullValuePromptShowForEmptyValue")));
            this.txtPrice.EditValueChanged += new System.EventHandler(this.txtPrice_EditValueChanged);
            // 
            // txtXianshou
            // 
            resources.ApplyResources(this.txtXianshou, "txtXianshou");
            this.txtXianshou.Name = "txtXianshou";
            this.txtXianshou.Properties.AccessibleDescription = resources.GetString("txtXianshou.Properties.AccessibleDescription");
            this.txtXianshou.Properties.AccessibleName = resources.GetString("txtXianshou.Properties.AccessibleName");
            this.txtXianshou.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtXianshou.Properties.Appearance.Font")));
            this.txtXianshou.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("txtXianshou.Properties.Appearance.FontSizeDelta")));
            this.txtXianshou.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("txtXianshou.Properties.Appearance.FontStyleDelta")));
            this.txtXianshou.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtXianshou.Properties.Appearance.GradientMode")));
            this.txtXianshou.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtXianshou.Properties.Appearance.Image")));
            this.txtXianshou.Properties.Appearance.Options.UseFont = true;
            this.txtXianshou.Properties.AutoHeight = ((bool)(resources.GetObject("txtXianshou.Properties.AutoHeight")));
            this.txtXianshou.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtXianshou.Properties.Mask.AutoComplete")));
            this.txtXianshou.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtXianshou.Properties.Mask.BeepOnError")));
            this.txtXianshou.Properties.Mask.EditMask = resources.GetString("txtXianshou.Properties.Mask.EditMask");
            this.txtXianshou.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtXianshou.Properties.Mask.IgnoreMaskBlank")));
            this.txtXianshou.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtXianshou.Properties.Mask.MaskType")));
            this.txtXianshou.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtXianshou.Properties.Mask.PlaceHolder")));
            this.txtXianshou.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtXianshou.Properties.Mask.SaveLiteral")));
            this.txtXianshou.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtXianshou.Properties.Mask.ShowPlaceHolders")));
            this.txtXianshou.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtXianshou.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtXianshou.Properties.NullValuePrompt = resources.GetString("txtXianshou.Properties.NullValuePrompt");
            this.txtXianshou.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtXianshou.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // txtChengjiaoliang
            // 
            resources.ApplyResources(this.txtChengjiaoliang, "txtChengjiaoliang");
            this.txtChengjiaoliang.Name = "txtChengjiaoliang";
            this.txtChengjiaoliang.Properties.AccessibleDescription = resources.GetString("txtChengjiaoliang.Properties.AccessibleDescription");
            this.txtChengjiaoliang.Properties.AccessibleName = resources.GetString("txtChengjiaoliang.Properties.AccessibleName");
            this.txtChengjiaoliang.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtChengjiaoliang.Properties.Appearance.Font")));
            this.txtChengjiaoliang.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("txtChengjiaoliang.Properties.Appearance.FontSizeDelta")));
            this.txtChengjiaoliang.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("txtChengjiaoliang.Properties.Appearance.FontStyleDelta")));
            this.txtChengjiaoliang.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtChengjiaoliang.Properties.Appearance.GradientMode")));
            this.txtChengjiaoliang.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtChengjiaoliang.Properties.Appearance.Image")));
            this.txtChengjiaoliang.Properties.Appearance.Options.UseFont = true;
            this.txtChengjiaoliang.Properties.AutoHeight = ((bool)(resources.GetObject("txtChengjiaoliang.Properties.AutoHeight")));
            this.txtChengjiaoliang.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtChengjiaoliang.Properties.Mask.AutoComplete")));
            this.txtChengjiaoliang.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtChengjiaoliang.Properties.Mask.BeepOnError")));
            this.txtChengjiaoliang.Properties.Mask.EditMask = resources.GetString("txtChengjiaoliang.Properties.Mask.EditMask");
            this.txtChengjiaoliang.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtChengjiaoliang.Properties.Mask.IgnoreMaskBlank")));
            this.txtChengjiaoliang.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtChengjiaoliang.Properties.Mask.MaskType")));
            this.txtChengjiaoliang.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtChengjiaoliang.Properties.Mask.PlaceHolder")));
            this.txtChengjiaoliang.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtChengjiaoliang.Properties.Mask.SaveLiteral")));
            this.txtChengjiaoliang.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtChengjiaoliang.Properties.Mask.ShowPlaceHolders")));
            this.txtChengjiaoliang.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtChengjiaoliang.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtChengjiaoliang.Properties.NullValuePrompt = resources.GetString("txtChengjiaoliang.Properties.NullValuePrompt");
            this.txtChengjiaoliang.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtChengjiaoliang.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // txtChicangliang
            // 
            resources.ApplyResources(this.txtChicangliang, "txtChicangliang");
            this.txtChicangliang.Name = "txtChicangliang";
            this.txtChicangliang.Properties.AccessibleDescription = resources.GetString("txtChicangliang.Properties.AccessibleDescription");
            this.txtChicangliang.Properties.AccessibleName = resources.GetString("txtChicangliang.Properties.AccessibleName");
            this.txtChicangliang.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtChicangliang.Properties.Appearance.Font")));
            this.txtChicangliang.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("txtChicangliang.Properties.Appearance.FontSizeDelta")));
            this.txtChicangliang.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("txtChicangliang.Properties.Appearance.FontStyleDelta")));
            this.txtChicangliang.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtChicangliang.Properties.Appearance.GradientMode")));
            this.txtChicangliang.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtChicangliang.Properties.Appearance.Image")));
            this.txtChicangliang.Properties.Appearance.Options.UseFont = true;
            this.txtChicangliang.Properties.AutoHeight = ((bool)(resources.GetObject("txtChicangliang.Properties.AutoHeight")));
            this.txtChicangliang.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtChicangliang.Properties.Mask.AutoComplete")));
            this.txtChicangliang.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtChicangliang.Properties.Mask.BeepOnError")));
            this.txtChicangliang.Properties.Mask.EditMask = resources.GetString("txtChicangliang.Properties.Mask.EditMask");
            this.txtChicangliang.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtChicangliang.Properties.Mask.IgnoreMaskBlank")));
            this.txtChicangliang.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtChicangliang.Properties.Mask.MaskType")));
            this.txtChicangliang.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtChicangliang.Properties.Mask.PlaceHolder")));
            this.txtChicangliang.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtChicangliang.Properties.Mask.SaveLiteral")));
            this.txtChicangliang.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtChicangliang.Properties.Mask.ShowPlaceHolders")));
            this.txtChicangliang.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtChicangliang.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtChicangliang.Properties.NullValuePrompt = resources.GetString("txtChicangliang.Properties.NullValuePrompt");
            this.txtChicangliang.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtChicangliang.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl6.Appearance.Font")));
            this.labelControl6.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl6.Appearance.FontSizeDelta")));
            this.labelControl6.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControl6.Appearance.FontStyleDelta")));
            this.labelControl6.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl6.Appearance.GradientMode")));
            this.labelControl6.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl6.Appearance.Image")));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Name = "labelControl6";
            // 
            // txtRemark
            // 
            resources.ApplyResources(this.txtRemark, "txtRemark");
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.AccessibleDescription = resources.GetString("txtRemark.Properties.AccessibleDescription");
            this.txtRemark.Properties.AccessibleName = resources.GetString("txtRemark.Properties.AccessibleName");
            this.txtRemark.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtRemark.Properties.Appearance.Font")));
            this.txtRemark.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("txtRemark.Properties.Appearance.FontSizeDelta")));
            this.txtRemark.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("txtRemark.Properties.Appearance.FontStyleDelta")));
            this.txtRemark.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtRemark.Properties.Appearance.GradientMode")));
            this.txtRemark.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtRemark.Properties.Appearance.Image")));
            this.txtRemark.Properties.Appearance.Options.UseFont = true;
            this.txtRemark.Properties.AutoHeight = ((bool)(resources.GetObject("txtRemark.Properties.AutoHeight")));
            this.txtRemark.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtRemark.Properties.Mask.AutoComplete")));
            this.txtRemark.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtRemark.Properties.Mask.BeepOnError")));
            this.txtRemark.Properties.Mask.EditMask = resources.GetString("txtRemark.Properties.Mask.EditMask");
            this.txtRemark.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtRemark.Properties.Mask.IgnoreMaskBlank")));
            this.txtRemark.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtRemark.Properties.Mask.MaskType")));
            this.txtRemark.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtRemark.Properties.Mask.PlaceHolder")));
            this.txtRemark.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtRemark.Properties.Mask.SaveLiteral")));
            this.txtRemark.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtRemark.Properties.Mask.ShowPlaceHolders")));
            this.txtRemark.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtRemark.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtRemark.Properties.NullValuePrompt = resources.GetString("txtRemark.Properties.NullValuePrompt");
            this.txtRemark.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtRemark.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnOK.Appearance.Font")));
            this.btnOK.Appearance.FontSizeDelta = ((int)(resources.GetObject("btnOK.Appearance.FontSizeDelta")));
            this.btnOK.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("btnOK.Appearance.FontStyleDelta")));
            this.btnOK.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnOK.Appearance.GradientMode")));
            this.btnOK.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Appearance.Image")));
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnCancel.Appearance.Font")));
            this.btnCancel.Appearance.FontSizeDelta = ((int)(resources.GetObject("btnCancel.Appearance.FontSizeDelta")));
            this.btnCancel.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("btnCancel.Appearance.FontStyleDelta")));
            this.btnCancel.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnCancel.Appearance.GradientMode")));
            this.btnCancel.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Appearance.Image")));
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmAlarm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.txtXianshou);
            this.Controls.Add(this.txtChicangliang);
            this.Controls.Add(this.txtChengjiaoliang);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.popupContainerControl1);
            this.Controls.Add(this.popupContainerEdit1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmAlarm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAlarm_FormClosing);
            this.Load += new System.EventHandler(this.FrmAlarm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXianshou.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChengjiaoliang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChicangliang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit1;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private FENDEVEX.Lib.Trade.FastSearch fastSearch1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtPrice;
        private DevExpress.XtraEditors.TextEdit txtXianshou;
        private DevExpress.XtraEditors.TextEdit txtChengjiaoliang;
        private DevExpress.XtraEditors.TextEdit txtChicangliang;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
