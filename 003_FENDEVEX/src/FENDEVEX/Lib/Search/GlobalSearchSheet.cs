using DevExpress.XtraEditors;
using FENDEVEX.Hosting;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace FENDEVEX.Lib.Search
{
    /// <summary>
    /// 全局搜索: a key box with the results below it. The results come from the current search
    /// provider (ISearchService.CurrentSearcher); Enter or a double click hands the chosen one back
    /// to it. On the main form's status bar it grows upwards while it has results.
    /// </summary>
    public class GlobalSearchSheet : XtraUserControl
    {
        public readonly TextEdit txtKey = new TextEdit { Dock = DockStyle.Bottom };
        public readonly ListBoxControl lstResult = new ListBoxControl { Dock = DockStyle.Fill, DisplayMember = nameof(ISearchItem.Text) };
        int searchNo;

        /// <summary>Raised once the provider has handled the chosen item, or on Esc.</summary>
        public event EventHandler Completed;

        public GlobalSearchSheet()
        {
            Controls.AddRange(new Control[] { lstResult, txtKey });
            Height = txtKey.Height;
            txtKey.TextChanged += (s, e) => Search(txtKey.Text);
            txtKey.KeyDown += OnKeyDown;
            lstResult.KeyDown += OnKeyDown;
            lstResult.DoubleClick += (s, e) => SelectCurrent();
        }

        /// <summary>The main form focuses the sheet when it opens it: typing goes to the key box.</summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            txtKey.Focus();
        }

        public void Search(string keyword)
        {
            int no = ++searchNo;
            var searcher = AppHost.Default.SearchService?.CurrentSearcher;
            if (string.IsNullOrWhiteSpace(keyword) || searcher == null)
            {
                ShowResult(new ISearchItem[0]);
                return;
            }
            searcher.OnSearchAsync(keyword.Trim(), items =>
            {
                if (IsDisposed || !IsHandleCreated) return;
                BeginInvoke(new Action(() => { if (no == searchNo) ShowResult(items?.ToList() ?? new List<ISearchItem>()); }));
            });
        }

        void ShowResult(ICollection<ISearchItem> items)
        {
            lstResult.Items.Clear();
            foreach (var item in items)
                lstResult.Items.Add(item);
            if (items.Count > 0) lstResult.SelectedIndex = 0;
            int bottom = Bottom;
            Height = txtKey.Height + Math.Min(items.Count, 10) * lstResult.ItemHeight + (items.Count > 0 ? 4 : 0);
            if (Parent is Form) Top = bottom - Height;
        }

        void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { SelectCurrent(); e.Handled = true; }
            else if (e.KeyCode == Keys.Escape) { txtKey.Text = string.Empty; Completed?.Invoke(this, EventArgs.Empty); }
            else if (sender == txtKey && e.KeyCode == Keys.Down && lstResult.SelectedIndex < lstResult.Items.Count - 1) lstResult.SelectedIndex++;
            else if (sender == txtKey && e.KeyCode == Keys.Up && lstResult.SelectedIndex > 0) lstResult.SelectedIndex--;
        }

        void SelectCurrent()
        {
            var item = lstResult.SelectedItem as ISearchItem;
            var searcher = AppHost.Default.SearchService?.CurrentSearcher;
            if (item == null || searcher == null) return;
            searcher.OnSelected(item, () =>
            {
                if (IsDisposed) return;
                BeginInvoke(new Action(() => { txtKey.Text = string.Empty; Completed?.Invoke(this, EventArgs.Empty); }));
            });
        }
    }
}
