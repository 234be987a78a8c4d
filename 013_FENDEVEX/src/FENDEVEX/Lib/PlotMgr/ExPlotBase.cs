/*
 * The drawing tools of the chart. Each concrete tool gives its type, text and icon, and its point
 * count and drawing follow from the type name with the 时间图 prefix removed, so K-line and
 * time-sharing variants draw alike. ToLocalPlot and FromLocalPlot turn a drawing into a saved plot
 * and back, finding the tool class through PlotToolItemRegister by type number.
 */
using System;
using System.Drawing;
using System.Linq;
using LobsterNet.PlotBase;
using ML.Common;

namespace FENDEVEX.Lib.PlotMgr
{
    /// <summary>
    /// A drawing tool of the K-line chart: its type, toolbar text and icon; placed by clicks on the chart and drawn
    /// through its points by its kind.
    /// </summary>
    public abstract partial class ExPlotBase : ChartPlot
    {
        public abstract PlotType PlotType { get; }

        public abstract string PlotText { get; }

        public abstract Image PlotImage { get; }

        /// <summary>
        /// Fractions of the span between the two points at which level lines are drawn.
        /// </summary>
        private static readonly double[] GoldenRatios = { 0, 0.191, 0.382, 0.5, 0.618, 0.809, 1 };
        private static readonly double[] PercentRatios = { 0, 0.25, 0.5, 0.75, 1 };

        /// <summary>
        /// Drops the time-sharing prefix, e.g. 时间图矩形 gives 矩形, so one case serves both variants.
        /// </summary>
        private string Kind => PlotType.ToString().Replace("时间图", "");

        /// <summary>
        /// Kinds not listed, and any future kind, take two points; 时间图三角形 becomes 三角形 and takes
        /// three.
        /// </summary>
        public override int PointCount
        {
            get
            {
                switch (Kind)
                {
                    case "上箭头": case "下箭头": case "标签": case "时间尺": case "水平线": case "竖线":
                        return 1;
                    case "三角形":
                        return 3;
                    default:
                        return 2;
                }
            }
        }

        public override void Draw(Graphics g, Pen pen, PointF[] pts, RectangleF area)
        {
            var p0 = pts[0];
            // Single-point kinds reuse p0, giving a zero-size box; pts needs at least one point.
            var p1 = pts.Length > 1 ? pts[1] : p0;
            var box = RectangleF.FromLTRB(Math.Min(p0.X, p1.X), Math.Min(p0.Y, p1.Y), Math.Max(p0.X, p1.X), Math.Max(p0.Y, p1.Y));
            switch (Kind)
            {
                case "水平线":
                    g.DrawLine(pen, area.Left, p0.Y, area.Right, p0.Y);
                    break;
                case "竖线":
                case "时间尺":
                    g.DrawLine(pen, p0.X, area.Top, p0.X, area.Bottom);
                    break;
                case "上箭头":
                case "下箭头":
                    // Screen y grows downward, so d = 1 puts the base 10 px below the tip at p0
                    // and the arrow points up.
                    float d = Kind == "上箭头" ? 1 : -1;
                    using (var brush = new SolidBrush(pen.Color))
                        g.FillPolygon(brush, new[] { p0, new PointF(p0.X - 5, p0.Y + 10 * d), new PointF(p0.X + 5, p0.Y + 10 * d) });
                    break;
                case "标签":
                    using (var brush = new SolidBrush(pen.Color))
                        g.DrawString(Points[0].Value.ToString("0.##"), SystemFonts.DefaultFont, brush, p0);
                    break;
                case "矩形":
                case "甘氏Box":
                    g.DrawRectangle(pen, box.X, box.Y, box.Width, box.Height);
                    break;
                case "椭圆":
                case "费波纳奇椭圆":
                    g.DrawEllipse(pen, box);
                    break;
                case "黄金率":
                case "百分比线":
                    foreach (var r in Kind == "黄金率" ? GoldenRatios : PercentRatios)
                    {
                        // Interpolates between the two points: p0.Y = 100, p1.Y = 200 and r =
                        // 0.382 give y = 138.2; each level runs from the box's left edge to the
                        // area's right edge.
                        float y = (float)(p0.Y + (p1.Y - p0.Y) * r);
                        g.DrawLine(pen, box.Left, y, area.Right, y);
                    }
                    break;
                case "趋势线":
                    if (p1.X != p0.X)
                        p1 = new PointF(area.Right, p0.Y + (p1.Y - p0.Y) * (area.Right - p0.X) / (p1.X - p0.X));
                    g.DrawLine(pen, p0, p1);
                    break;
                default:
                    // Draws a polyline through the points; a triangle with all three points is
                    // closed by appending p0.
                    if (pts.Length > 1)
                        g.DrawLines(pen, Kind == "三角形" && pts.Length == 3 ? pts.Concat(new[] { p0 }).ToArray() : pts);
                    break;
            }
        }
    }

    public abstract partial class ExPlotBase
    {
        /// <summary>
        /// The drawing as a saved plot of the contract at the chart's period: its id, type (Collected_type), pane
        /// (Usertag), the bar keys of its points (Collected_datetime) and their prices (Open, Close and High price).
        /// </summary>
        public LocalPlot ToLocalPlot(string contractCode, string exchangeId, FENDEVEX.Hosting.CmdArgForCandle period)
        {
            // Points beyond those placed save a price of 0.
            double Price(int i) => i < Points.Count ? Points[i].Value : 0;
            // Only the first three prices are kept, while the keys of every point are joined with
            // commas.
            return new LocalPlot
            {
                ID = ID,
                ContractCode = contractCode,
                ExchangeID = exchangeId,
                PlotName = PlotText,
                Cycle = period.GetPeriodCaption(),
                Usertag = DivID,
                Collected_type = (int)PlotType,
                Collected_datetime = string.Join(",", Points.Select(p => p.Key)),
                Open_price = (decimal)Price(0),
                Close_price = (decimal)Price(1),
                High_price = (decimal)Price(2),
            };
        }

        /// <summary>The drawing a saved plot describes, or null when its type is no tool.</summary>
        public static ExPlotBase FromLocalPlot(LocalPlot localPlot)
        {
            // Matches the saved type number against one instance of each tool class.
            var tool = PlotToolItemRegister.AllTools().FirstOrDefault(t => (int)t.PlotType == localPlot.Collected_type);
            if (tool == null)
                return null;
            // Creates a fresh instance so the registry's instance is not changed.
            var plot = (ExPlotBase)Activator.CreateInstance(tool.GetType());
            plot.ID = localPlot.ID;
            plot.DivID = localPlot.Usertag;
            var keys = (localPlot.Collected_datetime ?? string.Empty).Split(',');
            var prices = new[] { localPlot.Open_price, localPlot.Close_price, localPlot.High_price };
            // Pairs keys with prices up to the shorter list, at most three: "a,b" gives two points
            // with the Open and Close prices.
            for (int i = 0; i < keys.Length && i < prices.Length; i++)
                plot.Points.Add(new PlotPoint { Key = keys[i], Value = (double)prices[i] });
            return plot;
        }
    }

    /// <summary>A drawing tool of the time-sharing chart.</summary>
    public abstract class ExPlotTimeChartBase : ExPlotBase
    {
    }
}
