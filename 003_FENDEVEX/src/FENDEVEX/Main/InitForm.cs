/*
 * A blank form with zero opacity that ShowTransparentForm creates and shows at screen centre, with
 * no icon and no taskbar entry. The shown instance is returned so the caller holds it.
 */
namespace FENDEVEX.Main
{
    using System.Drawing;
    using System.Windows.Forms;

    public class InitForm : Form
    {
        // Fields
        private System.ComponentModel.IContainer components = null;

        // Methods
        public InitForm()
        {
            this.InitializeComponent();
        }

        public static InitForm ShowTransparentForm()
        {
            InitForm form = new InitForm();
            form.Show();
            return form;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Opacity 0 keeps the form invisible even though Show makes it a live window.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0xd7, 0x27);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            this.Name = "InitForm";
            base.Opacity = 0.0;
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "【初始化主窗口】";
            this.ResumeLayout(false);
        }
    }
}
