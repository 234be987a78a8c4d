/*
 * Message-centre window that hosts a single UCMessage control filling the whole client area, and
 * passes the constructor's choice of messages on to that control.
 */
using FENDEVEX.Hosting;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FENDEVEX.Main
{
    public class NoticeForm : ML.Common.FrmBase
    {
        /// <summary>
        /// The message control is created in InitializeComponent, so DoAction must run after it or
        /// the field is still null.
        /// </summary>
        /// <summary>The message centre as the command registry opens it: all messages.</summary>
        public NoticeForm() : this(MsgOpType.All)
        {
        }

        /// <summary>
        /// msgOpType picks which messages the control shows, and msgTitle defaults to empty; both
        /// go unchanged to DoAction.
        /// </summary>
        public NoticeForm(MsgOpType msgOpType, string msgTitle = "")
        {
            InitializeComponent();
            this.ucMessage1.DoAction(msgOpType, msgTitle);
        }

        private void FENDEVEXMessageForm_Load(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The control fills the 744x485 client area. TopMost with ShowInTaskbar false keeps the
        /// window above others without its own taskbar button.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucMessage1 = new FENDEVEX.Main.UCMessage();
            this.SuspendLayout();

            this.ucMessage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMessage1.Location = new System.Drawing.Point(0, 0);
            this.ucMessage1.Name = "ucMessage1";
            this.ucMessage1.Size = new System.Drawing.Size(744, 485);
            this.ucMessage1.TabIndex = 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 485);
            this.Controls.Add(this.ucMessage1);
            this.Name = "FENDEVEXMessageForm";
            this.ShowInTaskbar = false;

            this.Text = "系统消息中心";

            this.TopMost = true;

            this.Load += new System.EventHandler(this.FENDEVEXMessageForm_Load);
            this.ResumeLayout(false);
        }

        #region 组件设计变量

        private UCMessage ucMessage1;

        private System.ComponentModel.IContainer components = null;

        #endregion
    }
}
