namespace FENDEVEX.Main.SystemForm
{
    partial class FrmSleepAlarm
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSleepContinue = new DevExpress.XtraEditors.SimpleButton();
            this.lblTip = new System.Windows.Forms.Label();
            this.picDialog = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picDialog)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSleepContinue
            // 
            this.btnSleepContinue.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSleepContinue.Appearance.Options.UseFont = true;
            this.btnSleepContinue.Location = new System.Drawing.Point(205, 55);
            this.btnSleepContinue.Name = "btnSleepContinue";
            this.btnSleepContinue.Size = new System.Drawing.Size(75, 23);
            this.btnSleepContinue.TabIndex = 1;
            this.btnSleepContinue.Text = "确认(&Y)";
            this.btnSleepContinue.Click += new System.EventHandler(this.SleepContinue_Click);
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTip.Location = new System.Drawing.Point(66, 22);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(409, 12);
            this.lblTip.TabIndex = 2;
            this.lblTip.Text = "告警系统已超过休眠时间（30分钟），请确认是否继续显示告警？";
            // 
            // picDialog
            // 
            this.picDialog.Image = global::FENDEVEX.Main.Properties.Resources.warning;
            this.picDialog.Location = new System.Drawing.Point(14, 7);
            this.picDialog.Name = "picDialog";
            this.picDialog.Size = new System.Drawing.Size(48, 48);
            this.picDialog.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picDialog.TabIndex = 3;
            this.picDialog.TabStop = false;
            // 
            // FrmSleepAlarm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 89);
            this.Controls.Add(this.lblTip);
            this.Controls.Add(this.picDialog);
            this.Controls.Add(this.btnSleepContinue);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmSleepAlarm";
            this.ShowIcon = false;
            this.Text = "警报";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.picDialog)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnSleepContinue;
        private System.Windows.Forms.Label lblTip;
        private System.Windows.Forms.PictureBox picDialog;
    }
}
