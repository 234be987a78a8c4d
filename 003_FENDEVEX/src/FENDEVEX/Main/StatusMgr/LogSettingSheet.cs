/*
 * A settings tab with four check boxes bound to the status service's switches for recording market
 * data and for writing trade, market and history TCP logs. The constructor builds the controls,
 * then copies the service's current values into them. Each box's CheckedChanged handler writes its
 * state straight back to the service, so a change applies at once with no separate save step.
 */
using DevExpress.XtraEditors;
using FENDEVEX.Hosting;
using System;
using System.Windows.Forms;

namespace FENDEVEX.Main.StatusMgr
{
    public class LogSettingSheet : XtraUserControl,IStatusSetting
    {
        private DevExpress.XtraEditors.CheckEdit  checkEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.ComponentModel.IContainer components = null;
        public LogSettingSheet()
        {
            InitializeComponent();
            // This runs after InitializeComponent has wired the handlers. Setting Checked here may
            // therefore fire CheckedChanged and write the same value back to the service.
            initialControl();
        }

        public string Caption => "输出设置";

        private void initialControl()
        {
            checkEdit1.Checked = AppHost.Default.StatusService.RecordMarketData;
            checkEdit2.Checked = AppHost.Default.StatusService.LogEnabledForTradeTcp;
            checkEdit3.Checked = AppHost.Default.StatusService.LogEnabledForMarketTcp;
            checkEdit4.Checked = AppHost.Default.StatusService.LogEnabledForHistoryTcp;
        }
        private void checkEd_1_CheckedChanged(object sender, EventArgs e)
        {
            AppHost.Default.StatusService.RecordMarketData = checkEdit1.Checked;
        }

        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            AppHost.Default.StatusService.LogEnabledForTradeTcp = checkEdit2.Checked;
        }

        private void checkEdit3_CheckedChanged(object sender, EventArgs e)
        {
            AppHost.Default.StatusService.LogEnabledForMarketTcp = checkEdit3.Checked;
        }

        private void checkEdit4_CheckedChanged(object sender, EventArgs e)
        {
            AppHost.Default.StatusService.LogEnabledForHistoryTcp = checkEdit4.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The check boxes stack top to bottom in the order market data, trade, market, history,
        /// and all four share TabIndex 0.
        /// </summary>
        private void InitializeComponent()
        {
            checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)checkEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEdit3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEdit4.Properties).BeginInit();
            SuspendLayout();

            checkEdit1.Location = new System.Drawing.Point(22, 45);
            checkEdit1.Name = "checkEdit1";
            checkEdit1.Properties.Caption = "记录行情数据";
            checkEdit1.Size = new System.Drawing.Size(159, 19);
            checkEdit1.TabIndex = 0;
            checkEdit1.CheckedChanged += new EventHandler(checkEd_1_CheckedChanged);

            checkEdit3.Location = new System.Drawing.Point(22, 108);
            checkEdit3.Name = "checkEdit3";
            checkEdit3.Properties.Caption = "输出行情Tcp日志";
            checkEdit3.Size = new System.Drawing.Size(159, 19);
            checkEdit3.TabIndex = 0;
            checkEdit3.CheckedChanged += new EventHandler(checkEdit3_CheckedChanged);

            checkEdit2.Location = new System.Drawing.Point(22, 83);
            checkEdit2.Name = "checkEdit2";
            checkEdit2.Properties.Caption = "输出交易Tcp日志";
            checkEdit2.Size = new System.Drawing.Size(159, 19);
            checkEdit2.TabIndex = 0;
            checkEdit2.CheckedChanged += new EventHandler(checkEdit2_CheckedChanged);

            checkEdit4.Location = new System.Drawing.Point(22, 133);
            checkEdit4.Name = "checkEdit4";
            checkEdit4.Properties.Caption = "输出历史Tcp日志";
            checkEdit4.Size = new System.Drawing.Size(159, 19);
            checkEdit4.TabIndex = 0;
            checkEdit4.CheckedChanged += new EventHandler(checkEdit4_CheckedChanged);

            labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            labelControl1.Appearance.Options.UseForeColor = true;
            labelControl1.Location = new System.Drawing.Point(22, 15);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(276, 14);
            labelControl1.TabIndex = 1;
            labelControl1.Text = "日志输出选项";

            AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(labelControl1);
            Controls.Add(checkEdit4);
            Controls.Add(checkEdit2);
            Controls.Add(checkEdit3);
            Controls.Add(checkEdit1);
            Name = "LogSettingSheet";
            Size = new System.Drawing.Size(363, 201);
            ((System.ComponentModel.ISupportInitialize)checkEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEdit3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEdit4.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
