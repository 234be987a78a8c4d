/*
 * Lists the main window's drawing-tool buttons as check boxes, each checked when its button is not
 * hidden. On OK it sends one LoadPlotChart message for each button whose checked state now differs
 * from its visibility, and skips every other row. The message carries a new instance of the plot
 * type held in the button's Tag, so buttons without a Type in their Tag are skipped too.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using FENDEVEX.Hosting;
using FuturesTrade.Client;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FENDEVEX.Main
{
    /// <summary>
    /// 画线工具栏配置: which drawing-tool buttons the toolbar shows. Each change goes out as the
    /// LoadPlotChart message, whose handler shows or hides the button and saves the choice.
    /// </summary>
    public class FrmPlotSelectCfg : XtraForm
    {
        /// <summary>
        /// DisplayMember "Value" shows the string half of each KeyValuePair item taken from
        /// BarPlotList; CheckOnClick toggles an item with a single click.
        /// </summary>
        readonly CheckedListBox lstPlots = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, DisplayMember = "Value" };
        public readonly SimpleButton btnOK = new SimpleButton { Text = "确定", Dock = DockStyle.Bottom };

        public FrmPlotSelectCfg()
        {
            Text = "画线工具";
            ClientSize = new Size(260, 360);
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            Controls.AddRange(new Control[] { lstPlots, btnOK });
            // With no window service, or a main window that is not a MainForm, the list stays
            // empty and OK only closes the form.
            var mainForm = AppHost.Default.UIWindowService?.MainWindow as MainForm;
            if (mainForm?.BarPlotList != null)
                foreach (var item in mainForm.BarPlotList)
                    lstPlots.Items.Add(item, item.Key.Visibility != BarItemVisibility.Never);
            btnOK.Click += btnOK_Click;
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lstPlots.Items.Count; i++)
            {
                var button = ((System.Collections.Generic.KeyValuePair<BarButtonItem, string>)lstPlots.Items[i]).Key;
                bool visible = lstPlots.GetItemChecked(i);
                // Example: a hidden button that is now checked has visible true and a current
                // visibility of false, so it passes this test and sends ParaVisible = true.
                if (visible == (button.Visibility != BarItemVisibility.Never) || !(button.Tag is Type plotType)) continue;
                // Activator.CreateInstance needs the plot type to have a public parameterless
                // constructor.
                AppHost.Default.MessageService.SendMsg(EnumMessageType.LoadPlotChart, new BarToolPara { ParaName = Activator.CreateInstance(plotType), ParaVisible = visible }, this);
            }
            DialogResult = DialogResult.OK;
        }
    }
}
