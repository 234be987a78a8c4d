using System;
using System.Collections.Generic;
using System.Drawing;

namespace LobsterNet.PlotBase
{
    /// <summary>A point of a drawing: the bar's key (the chart's X scale field) and a price.</summary>
    public class PlotPoint
    {
        public string Key { get; set; }
        public double Value { get; set; }
    }

    /// <summary>
    /// A drawing placed on a chart: the points the user clicked, in the div that received them. Subclasses say how
    /// many points they take and how they are drawn.
    /// </summary>
    public abstract class ChartPlot
    {
        public string ID { get; set; } = Guid.NewGuid().ToString("N");
        public int DivID { get; set; }
        public Color LineColor { get; set; } = Color.Yellow;
        public List<PlotPoint> Points { get; } = new List<PlotPoint>();

        /// <summary>Number of clicks that complete the drawing.</summary>
        public virtual int PointCount => 2;

        public bool IsComplete => Points.Count >= PointCount;

        /// <summary>Draws the plot through its points (already in pixels) inside the div's area.</summary>
        public virtual void Draw(Graphics g, Pen pen, PointF[] pts, RectangleF area)
        {
            if (pts.Length > 1)
                g.DrawLines(pen, pts);
        }
    }
}
