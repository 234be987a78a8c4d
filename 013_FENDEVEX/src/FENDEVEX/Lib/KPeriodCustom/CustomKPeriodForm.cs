/*
 * Collects a bar count and a time unit, prefilled from the chart service's current period, and on
 * OK runs the K-line command with the resulting CmdArgForCandle. The public constructor offers
 * units up to 年 under the Custom slice; the protected one lets a subclass fix the slice and its
 * unit list.
 */
using DevExpress.XtraEditors;
using FENDEVEX.Hosting;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FENDEVEX.Lib.KPeriodCustom
{
    /// <summary>
    /// K线周期自定义 (command CustomK): a count and a time unit; OK opens the K-line chart at that
    /// period (command CmdKLine with the CmdArgForCandle, which the chart receives).
    /// </summary>
    public class CustomKPeriodForm : XtraForm
    {
        public readonly SpinEdit spinValue = new SpinEdit { Location = new Point(20, 20), Width = 80, Minimum = 1, Maximum = 999, Value = 1 };
        public readonly ComboBoxEdit cboUnit = new ComboBoxEdit { Location = new Point(110, 20), Width = 100, DropDownStyle = ComboBoxStyle.DropDownList };
        public readonly SimpleButton btnOK = new SimpleButton { Text = "确定", Location = new Point(50, 60) };
        public readonly SimpleButton btnCancel = new SimpleButton { Text = "取消", Location = new Point(135, 60), DialogResult = DialogResult.Cancel };
        readonly EnumCandleTimeSlice timeSlice;

        /// <summary>
        /// Offers each EnumTimeUnit value not greater than 年; Distinct keeps one entry where
        /// members share a value.
        /// </summary>
        public CustomKPeriodForm() : this(EnumCandleTimeSlice.Custom, Enum.GetValues(typeof(EnumTimeUnit)).Cast<EnumTimeUnit>().Where(p => p <= EnumTimeUnit.年).Distinct().ToArray())
        {
            Text = "自定义周期";
        }

        protected CustomKPeriodForm(EnumCandleTimeSlice timeSlice, EnumTimeUnit[] units)
        {
            this.timeSlice = timeSlice;
            ClientSize = new Size(240, 100);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            foreach (var unit in units)
                cboUnit.Items.Add(unit);
            var current = AppHost.Default.CandleChartService?.CurrentCmdArg;
            // Keeps the chart's current unit when it is offered, else picks the second unit, or
            // the first when only one exists: a one-unit list gives units[Math.Min(1, 0)] =
            // units[0]. The list must hold at least one unit.
            cboUnit.SelectedItem = current != null && units.Contains(current.ValueUnit) ? current.ValueUnit : units[Math.Min(1, units.Length - 1)];
            // Copies the current count only for the same time slice, clamped to the spin range: 0
            // becomes 1 and 1500 becomes 999.
            if (current != null && current.TimeSlice == timeSlice) spinValue.Value = Math.Max(1, Math.Min(999, current.Value));
            Controls.AddRange(new Control[] { spinValue, cboUnit, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            btnOK.Click += (s, e) =>
            {
                // CmdArg is built at click time from the edited unit and count.
                AppHost.Default.UICommandService.Execute(EnumUICommandType.Extended, EnumUICommand.CmdKLine, CmdArg);
                DialogResult = DialogResult.OK;
                Close();
            };
        }

        /// <summary>The period entered.</summary>
        public CmdArgForCandle CmdArg => CmdArgForCandle.CreateInstance(timeSlice, (EnumTimeUnit)cboUnit.SelectedItem, (int)spinValue.Value);
    }
}
