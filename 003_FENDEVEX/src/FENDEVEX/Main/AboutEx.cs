/*
 * Shows an About dialog. The constructor builds its controls either from the designer layout or,
 * when that fails, from a plain top-down stack. Both paths wire the same click handlers and the
 * same Load handler. On load the dialog takes its version from the entry assembly and its logo,
 * company name, description and web address from the host's branch configuration. The web link
 * opens whatever text Load put into it, the readme link shows a shared dialog, and the close
 * button closes the form.
 */
using ML.Common;
using FENDEVEX.Biz;
using System;
using System.Windows.Forms;

namespace FENDEVEX.Main
{
    using StringLookup = global::StringLookup.StringLookup;

    public class AboutEx : FrmBase
    {
        public AboutEx()
        {
            try
            {
                this.InitializeComponent();
            }
            catch (ArgumentNullException)
            {
                // The designer's resource type and names are hidden (see StringLookup): it stops at
                // its first line, so the controls the dialog fills on load are made here.
                this.BuildWithoutResources();
            }
        }

        /// <summary>The designer's controls top to bottom, without its resources.</summary>
        private void BuildWithoutResources()
        {
            // Only the picture and the memo get fixed sizes. The labels, links and button keep
            // their default sizes, and the panel stacks all nine in the order listed below.
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit { Size = new System.Drawing.Size(96, 96) };
            this.corporationNameLabel = new DevExpress.XtraEditors.LabelControl();
            this.headerLabel = new DevExpress.XtraEditors.LabelControl();
            this.versionCaptionLabel = new DevExpress.XtraEditors.LabelControl();
            this.versionLabel = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit { Size = new System.Drawing.Size(360, 120) };
            this.memoEdit1.Properties.ReadOnly = true;
            this.webPageLink = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.readmeLink = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.closeButton = new DevExpress.XtraEditors.SimpleButton();
            // These are the same three handlers the designer path wires, so clicks behave alike
            // whichever path built the form.
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            this.webPageLink.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.webPageLink_HyperlinkClick);
            this.readmeLink.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.readmeLink_HyperlinkClick);
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(12) };
            panel.Controls.AddRange(new Control[] { this.pictureEdit1, this.headerLabel, this.corporationNameLabel, this.versionCaptionLabel, this.versionLabel, this.memoEdit1, this.webPageLink, this.readmeLink, this.closeButton });
            this.Controls.Add(panel);
            this.ClientSize = new System.Drawing.Size(400, 420);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            // Escape clicks the close button, whose Click handler closes the form. Here the button
            // has no DialogResult of its own, unlike in the designer path.
            this.CancelButton = this.closeButton;
            this.Load += new System.EventHandler(this.AboutEx_Load);
        }

        private void webPageLink_HyperlinkClick(Object b, DevExpress.Utils.HyperlinkClickEventArgs c)
        {
            // The link's visible text is the address opened, as AboutEx_Load copied it from the
            // branch configuration.
            System.Diagnostics.Process.Start(this.webPageLink.Text);
        }

        private void AboutEx_Load(Object b, EventArgs c)
        {
            // This is the version of the process's entry assembly, not of this class's assembly.
            // Version.ToString prints every part the version defines, e.g. 1.2.0.0.
            this.versionLabel.Text = System.Reflection.Assembly.GetEntryAssembly().GetName().Version.ToString();
            this.pictureEdit1.EditValue = FENDEVEX.Hosting.AppHost.BranchResource.BranchConfig.Logo_png;
            this.corporationNameLabel.Text = FENDEVEX.Hosting.AppHost.BranchResource.BranchConfig.About_CorporationName;
            this.memoEdit1.Text = FENDEVEX.Hosting.AppHost.BranchResource.BranchConfig.About_Description;
            this.webPageLink.Text = FENDEVEX.Hosting.AppHost.BranchResource.BranchConfig.About_WebPage;
        }

        private void closeButton_Click(Object b, EventArgs c)
        {
            base.Close();
        }

        private void readmeLink_HyperlinkClick(Object b, DevExpress.Utils.HyperlinkClickEventArgs c)
        {
            // Shows the shared readme form modally, and returns only after that form closes.
            GobalVariables.readme.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every control takes its layout and appearance from resources keyed by looked-up names.
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the settings so the editors and
        /// the form apply them together.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(System.Type.GetTypeFromHandle(TypeHandles.GetTypeHandle(33554458)));
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.corporationNameLabel = new DevExpress.XtraEditors.LabelControl();
            this.headerLabel = new DevExpress.XtraEditors.LabelControl();
            this.versionCaptionLabel = new DevExpress.XtraEditors.LabelControl();
            this.versionLabel = new DevExpress.XtraEditors.LabelControl();
            this.closeButton = new DevExpress.XtraEditors.SimpleButton();
            this.webPageLink = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.readmeLink = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)this.pictureEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.memoEdit1.Properties).BeginInit();
            this.SuspendLayout();
            //
            // pictureEdit1
            //
            resources.ApplyResources(this.pictureEdit1, StringLookup.GetString(3196));
            this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit1.EditValue = Properties.Resources.Que;
            this.pictureEdit1.Name = StringLookup.GetString(3196);
            this.pictureEdit1.Properties.AccessibleDescription = resources.GetString(StringLookup.GetString(3224));
            this.pictureEdit1.Properties.AccessibleName = resources.GetString(StringLookup.GetString(3318));
            this.pictureEdit1.Properties.Appearance.BackColor = (System.Drawing.Color)resources.GetObject(StringLookup.GetString(3398));
            this.pictureEdit1.Properties.Appearance.FontSizeDelta = (int)resources.GetObject(StringLookup.GetString(3490));
            this.pictureEdit1.Properties.Appearance.FontStyleDelta = (System.Drawing.FontStyle)resources.GetObject(StringLookup.GetString(3590));
            this.pictureEdit1.Properties.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)resources.GetObject(StringLookup.GetString(3692));
            this.pictureEdit1.Properties.Appearance.Image = (System.Drawing.Image)resources.GetObject(StringLookup.GetString(3790));
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.ReadOnly = true;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit1.Properties.ZoomAccelerationFactor = 1D;
            //
            // corporationNameLabel
            //
            resources.ApplyResources(this.corporationNameLabel, StringLookup.GetString(3874));
            this.corporationNameLabel.Appearance.FontSizeDelta = (int)resources.GetObject(StringLookup.GetString(3932));
            this.corporationNameLabel.Appearance.FontStyleDelta = (System.Drawing.FontStyle)resources.GetObject(StringLookup.GetString(4040));
            this.corporationNameLabel.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)resources.GetObject(StringLookup.GetString(4150));
            this.corporationNameLabel.Appearance.Image = (System.Drawing.Image)resources.GetObject(StringLookup.GetString(4256));
            this.corporationNameLabel.Appearance.Options.UseFont = true;
            this.corporationNameLabel.Name = StringLookup.GetString(3874);
            //
            // headerLabel
            //
            resources.ApplyResources(this.headerLabel, StringLookup.GetString(4348));
            this.headerLabel.Appearance.FontSizeDelta = (int)resources.GetObject(StringLookup.GetString(4378));
            this.headerLabel.Appearance.FontStyleDelta = (System.Drawing.FontStyle)resources.GetObject(StringLookup.GetString(4458));
            this.headerLabel.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)resources.GetObject(StringLookup.GetString(4540));
            this.headerLabel.Appearance.Image = (System.Drawing.Image)resources.GetObject(StringLookup.GetString(4618));
            this.headerLabel.Appearance.Options.UseFont = true;
            this.headerLabel.Name = StringLookup.GetString(4348);
            //
            // versionCaptionLabel
            //
            resources.ApplyResources(this.versionCaptionLabel, StringLookup.GetString(4682));
            this.versionCaptionLabel.Appearance.FontSizeDelta = (int)resources.GetObject(StringLookup.GetString(4712));
            this.versionCaptionLabel.Appearance.FontStyleDelta = (System.Drawing.FontStyle)resources.GetObject(StringLookup.GetString(4792));
            this.versionCaptionLabel.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)resources.GetObject(StringLookup.GetString(4874));
            this.versionCaptionLabel.Appearance.Image = (System.Drawing.Image)resources.GetObject(StringLookup.GetString(4952));
            this.versionCaptionLabel.Appearance.Options.UseFont = true;
            this.versionCaptionLabel.Name = StringLookup.GetString(4682);
            //
            // versionLabel
            //
            resources.ApplyResources(this.versionLabel, StringLookup.GetString(5016));
            this.versionLabel.Appearance.FontSizeDelta = (int)resources.GetObject(StringLookup.GetString(5032));
            this.versionLabel.Appearance.FontStyleDelta = (System.Drawing.FontStyle)resources.GetObject(StringLookup.GetString(5098));
            this.versionLabel.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)resources.GetObject(StringLookup.GetString(5166));
            this.versionLabel.Appearance.Image = (System.Drawing.Image)resources.GetObject(StringLookup.GetString(5230));
            this.versionLabel.Appearance.Options.UseFont = true;
            this.versionLabel.Name = StringLookup.GetString(5016);
            //
            // closeButton
            //
            resources.ApplyResources(this.closeButton, StringLookup.GetString(5280));
            this.closeButton.Appearance.FontSizeDelta = (int)resources.GetObject(StringLookup.GetString(5294));
            this.closeButton.Appearance.FontStyleDelta = (System.Drawing.FontStyle)resources.GetObject(StringLookup.GetString(5358));
            this.closeButton.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)resources.GetObject(StringLookup.GetString(5424));
            this.closeButton.Appearance.Image = (System.Drawing.Image)resources.GetObject(StringLookup.GetString(5486));
            this.closeButton.Appearance.Options.UseFont = true;
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Name = StringLookup.GetString(5280);
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            //
            // webPageLink
            //
            resources.ApplyResources(this.webPageLink, StringLookup.GetString(5534));
            this.webPageLink.Appearance.FontSizeDelta = (int)resources.GetObject(StringLookup.GetString(5594));
            this.webPageLink.Appearance.FontStyleDelta = (System.Drawing.FontStyle)resources.GetObject(StringLookup.GetString(5704));
            this.webPageLink.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)resources.GetObject(StringLookup.GetString(5816));
            this.webPageLink.Appearance.Image = (System.Drawing.Image)resources.GetObject(StringLookup.GetString(5924));
            this.webPageLink.Appearance.Options.UseFont = true;
            this.webPageLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.webPageLink.Name = StringLookup.GetString(5534);
            this.webPageLink.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.webPageLink_HyperlinkClick);
            //
            // readmeLink
            //
            resources.ApplyResources(this.readmeLink, StringLookup.GetString(6018));
            this.readmeLink.Appearance.FontSizeDelta = (int)resources.GetObject(StringLookup.GetString(6084));
            this.readmeLink.Appearance.FontStyleDelta = (System.Drawing.FontStyle)resources.GetObject(StringLookup.GetString(6200));
            this.readmeLink.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)resources.GetObject(StringLookup.GetString(6318));
            this.readmeLink.Appearance.Image = (System.Drawing.Image)resources.GetObject(StringLookup.GetString(6432));
            this.readmeLink.Appearance.Options.UseFont = true;
            this.readmeLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.readmeLink.Name = StringLookup.GetString(6018);
            this.readmeLink.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.readmeLink_HyperlinkClick);
            //
            // memoEdit1
            //
            resources.ApplyResources(this.memoEdit1, StringLookup.GetString(6532));
            this.memoEdit1.Name = StringLookup.GetString(6532);
            this.memoEdit1.Properties.AccessibleDescription = resources.GetString(StringLookup.GetString(6574));
            this.memoEdit1.Properties.AccessibleName = resources.GetString(StringLookup.GetString(6682));
            this.memoEdit1.Properties.AllowFocused = false;
            this.memoEdit1.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.memoEdit1.Properties.Appearance.FontSizeDelta = (int)resources.GetObject(StringLookup.GetString(6776));
            this.memoEdit1.Properties.Appearance.FontStyleDelta = (System.Drawing.FontStyle)resources.GetObject(StringLookup.GetString(6890));
            this.memoEdit1.Properties.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)resources.GetObject(StringLookup.GetString(7006));
            this.memoEdit1.Properties.Appearance.Image = (System.Drawing.Image)resources.GetObject(StringLookup.GetString(7118));
            this.memoEdit1.Properties.Appearance.Options.UseFont = true;
            this.memoEdit1.Properties.NullValuePrompt = resources.GetString(StringLookup.GetString(7216));
            this.memoEdit1.Properties.NullValuePromptShowForEmptyValue = (bool)resources.GetObject(StringLookup.GetString(7312));
            this.memoEdit1.Properties.ReadOnly = true;
            //
            // AboutEx
            //
            resources.ApplyResources(this, StringLookup.GetString(7442));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.Controls.Add(this.memoEdit1);
            this.Controls.Add(this.readmeLink);
            this.Controls.Add(this.webPageLink);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.versionLabel);
            this.Controls.Add(this.versionCaptionLabel);
            this.Controls.Add(this.corporationNameLabel);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.headerLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = StringLookup.GetString(7456);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.AboutEx_Load);
            ((System.ComponentModel.ISupportInitialize)this.pictureEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.memoEdit1.Properties).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PictureEdit pictureEdit1;

        private DevExpress.XtraEditors.LabelControl corporationNameLabel;

        private DevExpress.XtraEditors.LabelControl headerLabel;

        private DevExpress.XtraEditors.LabelControl versionCaptionLabel;

        private DevExpress.XtraEditors.LabelControl versionLabel;

        private DevExpress.XtraEditors.SimpleButton closeButton;

        private DevExpress.XtraEditors.HyperlinkLabelControl webPageLink;

        private DevExpress.XtraEditors.HyperlinkLabelControl readmeLink;

        private DevExpress.XtraEditors.MemoEdit memoEdit1;

        private System.ComponentModel.IContainer components = null;
    }
}
