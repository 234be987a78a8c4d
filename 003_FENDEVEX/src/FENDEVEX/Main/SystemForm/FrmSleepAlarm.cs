/*
 * A top-most warning dialog asking whether to keep showing alarms after the sleep time; its
 * confirm button just closes it.
 */
using System;
using System.Windows.Forms;
using ML.Common;

namespace FENDEVEX.Main.SystemForm
{
    public partial class FrmSleepAlarm : FrmBase
    {
        /// <summary>
        /// 警告弹窗
        /// </summary>
        public FrmSleepAlarm()
        {
            this.InitializeComponent();
        }

        private void SleepContinue_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
