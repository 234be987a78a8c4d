/*
 * A modeless settings window whose tabs are built from IStatusSetting sheets. The constructor lays
 * out a tab control, then replaces its placeholder tab with one page per sheet. Each page is
 * captioned with the sheet's Caption and holds the sheet docked to fill it. Every call to
 * ShowSettingForm opens a new instance owned by the main window.
 */
using DevExpress.XtraEditors;
using FENDEVEX.Hosting;
using System.Windows.Forms;

namespace FENDEVEX.Main.StatusMgr
{


    public class StatusSettingsForm : XtraForm
    {
        DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private System.ComponentModel.IContainer components = null;
        public StatusSettingsForm()
        {
            InitializeComponent();
            initialControl();
        }
        public static void ShowSettingForm()
        {
            StatusSettingsForm frm = new StatusSettingsForm();
            // When UIWindowService is null the owner is null, and Show then opens the form without
            // an owner.
            frm.Show(AppHost.Default.UIWindowService?.MainWindow);
        }

        private IStatusSetting[] createSheetList()
        {
            return new IStatusSetting[]
            {
                new LogSettingSheet(),
                new SysInfoCmdSheet(),
            };
        }

        private void initialControl()
        {
            var setSheetList = createSheetList();

            xtraTabControl1.TabPages.Clear();

            foreach (var setting in setSheetList)
            {
                // Every sheet must derive from UserControl, or this cast throws
                // InvalidCastException.
                UserControl ctrl = (UserControl)setting;
                ctrl.Dock = DockStyle.Fill;
                DevExpress.XtraTab.XtraTabPage pag = new DevExpress.XtraTab.XtraTabPage();


                pag.Text = setting.Caption;
                pag.Controls.Add(ctrl);
                xtraTabControl1.TabPages.Add(pag);

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            SuspendLayout();

            xtraTabControl1.Dock = DockStyle.Fill;
            xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.Size = new System.Drawing.Size(415, 288);
            xtraTabControl1.TabIndex = 0;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage1 });

            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new System.Drawing.Size(409, 259);
            xtraTabPage1.Text = "xtraTabPage1";

            AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ClientSize = new System.Drawing.Size(415, 288);
            Controls.Add(xtraTabControl1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "StatusSettingsForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "状态设置";
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
