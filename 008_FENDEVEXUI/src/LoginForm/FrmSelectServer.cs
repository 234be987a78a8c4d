/*
 * Dialog that shows institution names in a UcSelectServer control and returns the one that is
 * checked. The names reach the control as one comma-separated string before Load builds it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FENDEVEX.Hosting.Localization;
using FENDEVEX.UI.LoginForm;
using IXROREL.IFutureTrade.Models;
using ML.Common;

namespace FENDEVEX.UI
{
    /// <summary>
    /// 选择机构 (the "更多..." entry of the login window): every institution, grouped by the initial of
    /// its name; OK returns the checked one in SelectedServerName.
    /// </summary>
    public class FrmSelectServer : FrmBase
    {
        /// <summary>
        /// Localizer for the button and title texts.
        /// </summary>
        static IStringLocalizer<FrmSelectServer> SL = StringLocalizer.Create<FrmSelectServer>();
        private UcSelectServer ucSelectServer;
        private PanelControl pnlButtons;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public FrmSelectServer(List<RspQryInsInfo> listInsInfos)
        {
            InitializeComponent();
            ucSelectServer.name = string.Join(",", listInsInfos.Select(p => p.Name));
            ucSelectServer.Load();
        }

        public string SelectedServerName { get; private set; }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The choice is the text of the first checked radio button in any flow panel of the
            // control. With none checked, the dialog stays open and SelectedServerName stays null.
            SelectedServerName = ucSelectServer.pnlBase.Controls.OfType<FlowLayoutPanel>()
                .SelectMany(p => p.Controls.OfType<RadioButton>()).FirstOrDefault(r => r.Checked)?.Text;
            if (SelectedServerName != null)
                DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.ucSelectServer = new UcSelectServer();
            this.pnlButtons = new PanelControl();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.ucSelectServer.Dock = DockStyle.Fill;
            this.ucSelectServer.Name = "ucSelectServer";
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Height = 40;
            this.pnlButtons.Controls.Add(this.btnOK);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.btnOK.Location = new System.Drawing.Point(400, 6);
            this.btnOK.Size = new System.Drawing.Size(75, 28);
            this.btnOK.Text = SL["确定"];
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(485, 6);
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.Text = SL["取消"];
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(570, 320);
            this.Controls.Add(this.ucSelectServer);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelectServer";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = SL["选择机构"];
            this.ResumeLayout(false);
        }
    }
}
