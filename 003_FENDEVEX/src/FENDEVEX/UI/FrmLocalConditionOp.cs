/*
 * Shows the given condition orders in a grid with two buttons. 恢复 closes the dialog with OK and
 * changes nothing. 删除 rewrites the stored condition-order list, marking each stored order whose
 * Localno matches a shown one, then closes with Abort, so DialogResult tells the two choices
 * apart.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using FENDEVEX.Biz;
using FENDEVEX.Model.TradeModule;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FENDEVEX.UI
{
    /// <summary>
    /// 本地条件单: after the first login, the local condition orders still waiting from an earlier
    /// session. 恢复 keeps them waiting; 删除 marks them deleted in the stored list.
    /// </summary>
    public class FrmLocalConditionOp : XtraForm
    {
        readonly List<ConditionOrder> orders;
        public readonly GridControl gridOrders = new GridControl { Dock = DockStyle.Fill };
        public readonly SimpleButton btnRestore = new SimpleButton { Text = "恢复", DialogResult = DialogResult.OK };
        public readonly SimpleButton btnDelete = new SimpleButton { Text = "删除" };

        public FrmLocalConditionOp(List<ConditionOrder> orders)
        {
            // A null list becomes an empty one, so the grid shows no rows and DeleteOrders marks
            // nothing.
            this.orders = orders ?? new List<ConditionOrder>();
            Text = "未触发的本地条件单";
            ClientSize = new Size(720, 320);
            StartPosition = FormStartPosition.CenterScreen;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnDelete, btnRestore });
            // The Fill grid comes first in the collection, so WinForms docks the label and buttons
            // before it and the grid takes the remaining space.
            Controls.AddRange(new Control[] { gridOrders, buttons,
                new LabelControl { Text = "以下条件单尚未触发，是否恢复？", Dock = DockStyle.Top, AutoSize = false, Height = 24 } });
            gridOrders.DataSource = this.orders;
            // The stored list is rewritten before DialogResult is set, which closes the form.
            btnDelete.Click += (s, e) => { DeleteOrders(); DialogResult = DialogResult.Abort; };
        }

        /// <summary>The shown orders are marked deleted in the stored condition-order list.</summary>
        public void DeleteOrders()
        {
            // A missing stored list becomes an empty one, which is still written back.
            var stored = GobalVariables.UserConfigService.DeserializeGridData<ConditionOrder>() ?? new List<ConditionOrder>();
            // Matching is only by Localno; stored orders not shown keep their state.
            var numbers = new HashSet<string>(orders.Select(p => p.Localno));
            foreach (var order in stored.Where(p => numbers.Contains(p.Localno)))
                order.State = ConditionState.已删除.ToString();
            GobalVariables.UserConfigService.SerializeGridData(stored);
        }
    }
}
