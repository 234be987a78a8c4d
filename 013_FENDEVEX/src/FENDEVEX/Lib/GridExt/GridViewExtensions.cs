using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace FENDEVEX.Lib.GridExt
{
    public static class GridViewExtensions
    {
        /// <summary>
        /// Runs the action on every selected row of type T; with confirm, after the user agrees to the title. No
        /// selection gives a prompt and runs nothing.
        /// </summary>
        public static void ApplyToSelectedRows<T>(this GridView view, Action<T> action, string title, bool confirm) where T : class
        {
            var rows = view.GetSelectedRows().Select(view.GetRow).OfType<T>().ToList();
            if (rows.Count == 0)
            {
                XtraMessageBox.Show("请先选择一条记录进行操作");
                return;
            }
            if (confirm && XtraMessageBox.Show(title + "?", title, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                return;
            rows.ForEach(action);
        }
    }
}
