using System;
using System.Windows.Forms;

namespace FENDEVEX.Lib
{
    /// <summary>An alarm of the user on the chart's contract, drawn at its trigger price.</summary>
    public class TradeAlarm
    {
        public string LocalNo { get; set; }
        public double Price { get; set; }
    }

    /// <summary>A condition order on the chart's contract, drawn at its condition price.</summary>
    public class TradeCondition
    {
        public string LocalNo { get; set; }
        public double Price { get; set; }
    }

    /// <summary>A mark at a bar (its key) and a price.</summary>
    public class PlotMark
    {
        public string Key { get; set; }
        public double Value { get; set; }
    }

    /// <summary>Coalesces redraw requests from data threads into one redraw on the UI thread every 200 ms.</summary>
    public sealed class RedrawTimer : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 200 };
        private readonly Action redraw;
        private volatile bool pending;

        public RedrawTimer(Control owner, Action redraw)
        {
            this.redraw = redraw;
            timer.Tick += (s, e) =>
            {
                if (!pending || owner.IsDisposed)
                    return;
                pending = false;
                redraw();
            };
            timer.Start();
        }

        public void SetRedraw()
        {
            pending = true;
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
