using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FENDEVEX.Lib.Controls
{
    /// <summary>提示标签: a label that flashes a few times when it is given a new hint.</summary>
    public class ShockLabel : LabelControl
    {
        private readonly Timer timer = new Timer { Interval = 250 };
        private int ticksLeft;
        private Color normalColor;

        public ShockLabel()
        {
            timer.Tick += (s, e) =>
            {
                ForeColor = ForeColor == normalColor ? BackColor : normalColor;
                if (--ticksLeft <= 0) { timer.Stop(); ForeColor = normalColor; }
            };
        }

        /// <summary>Shows the text and flashes it.</summary>
        public void Shock(string text, int times = 3)
        {
            if (!timer.Enabled) normalColor = ForeColor;
            Text = text;
            ticksLeft = times * 2;
            timer.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
