/*
 * Shows two read-only grids on tabs, one with the NetStateLog entries and one with the RunningInfo
 * entries read from the user config service. Each grid lists its entries in the reverse of their
 * stored order. The data is read once in the constructor, so the grids do not change while the
 * form is open.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using FENDEVEX.Biz;
using FuturesTrade.Client;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FENDEVEX.Main.SystemForm
{
    /// <summary>
    /// 网络状态: the connection changes of the trade and market lines and the program's runs, as
    /// MainFormController records them in the user config.
    /// </summary>
    public class FrmNetStateMain : XtraForm
    {
        public readonly GridControl gridNetState = new GridControl { Dock = DockStyle.Fill };
        public readonly GridControl gridRunning = new GridControl { Dock = DockStyle.Fill };

        public FrmNetStateMain()
        {
            Text = "网络状态";
            ClientSize = new Size(640, 400);
            StartPosition = FormStartPosition.CenterParent;
            var tabs = new XtraTabControl { Dock = DockStyle.Fill };
            var pageNet = new XtraTabPage { Text = "网络状态记录" };
            var pageRun = new XtraTabPage { Text = "运行记录" };
            pageNet.Controls.Add(gridNetState);
            pageRun.Controls.Add(gridRunning);
            tabs.TabPages.AddRange(new[] { pageNet, pageRun });
            Controls.Add(tabs);
            var config = GobalVariables.UserConfigService;
            // A missing list shows an empty grid. AsEnumerable selects LINQ's Reverse, which
            // returns a new sequence, instead of List.Reverse, which reverses in place and returns
            // nothing.
            gridNetState.DataSource = (config.JsonDeserializeList<NetStateLog>() ?? new System.Collections.Generic.List<NetStateLog>()).AsEnumerable().Reverse().ToList();
            gridRunning.DataSource = (config.JsonDeserializeList<RunningInfo>() ?? new System.Collections.Generic.List<RunningInfo>()).AsEnumerable().Reverse().ToList();
        }
    }
}
