using DevExpress.XtraEditors;
using FENDEVEX.Lib.Search;
using System.Drawing;
using System.Windows.Forms;

namespace FENDEVEX.Main
{
    /// <summary>
    /// 键盘精灵: opened by a printable key on the main window (ISearchService.ActiveInput) with that
    /// key as the first text; searches like the status-bar search box and closes once an item is
    /// chosen, on Esc or when it loses focus.
    /// </summary>
    public class KeyboardDemonForm : XtraForm
    {
        static KeyboardDemonForm current;
        readonly GlobalSearchSheet sheet = new GlobalSearchSheet { Dock = DockStyle.Fill };

        KeyboardDemonForm()
        {
            Text = "键盘精灵";
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(240, 260);
            Controls.Add(sheet);
            sheet.Completed += (s, e) => Close();
            Deactivate += (s, e) => Close();
            FormClosed += (s, e) => { if (current == this) current = null; };
        }

        /// <summary>Shows the wizard with the text typed so far; at the owner's lower right corner when atOwnerCorner.</summary>
        public static void Show(Form owner, string initContent, bool atOwnerCorner)
        {
            if (current == null)
            {
                current = new KeyboardDemonForm();
                if (atOwnerCorner && owner != null)
                    current.Location = new Point(owner.Right - current.Width - 8, owner.Bottom - current.Height - 30);
                current.Show(owner);
            }
            current.Activate();
            current.sheet.txtKey.Text = (current.sheet.txtKey.Text ?? string.Empty) + initContent;
            current.sheet.txtKey.Focus();
            current.sheet.txtKey.SelectionStart = current.sheet.txtKey.Text.Length;
        }
    }
}
