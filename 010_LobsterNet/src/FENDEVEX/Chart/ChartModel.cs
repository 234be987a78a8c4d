using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using ML.Common.Data;

namespace FENDEVEX.Chart
{
    /// <summary>Style of a bar series: a vertical line per record or a box.</summary>
    public enum BarStyle { Line, Bar }

    /// <summary>Candle drawing: filled/hollow bodies or American high-low bars.</summary>
    public enum CandleStyle { Standard, American }

    /// <summary>Signal mark shapes; the two text styles draw the row's description.</summary>
    public enum MarkStyle { Text, TextWithoutPoint, UpArrow, DownArrow, Circle, Square }

    /// <summary>Horizontal scale band at the bottom of a div.</summary>
    public class XScale
    {
        public int Height { get; set; }
    }

    /// <summary>One pane of the chart (main price pane, volume or an indicator pane).</summary>
    public class ChartDiv
    {
        public ChartDiv(int divId)
        {
            DivID = divId;
        }

        public int DivID { get; }
        public string Title { get; set; }
        /// <summary>The main price pane (candles, contract-switch markers).</summary>
        public bool IsMain2 { get; set; }
        /// <summary>Share of the chart height (panes are laid out top to bottom by their percent).</summary>
        public int VerticalPercent { get; set; } = 20;
        public Rectangle DisplayRectangle { get; set; }
        public XScale XScale { get; } = new XScale();
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 9f);
        public Color BackColor { get; set; } = Color.Black;
        public int TitleHeight { get; set; } = 18;
        /// <summary>Value range of the visible records, per shape Z order.</summary>
        public double[] MaxValue { get; } = new double[4];
        public double[] MinValue { get; } = new double[4];
        public List<BaseShape> Shapes { get; } = new List<BaseShape>();
    }

    /// <summary>A data series drawn in a div; ShapeID names its column in the chart's data source.</summary>
    public abstract class BaseShape
    {
        public string ShapeID { get; set; }
        public string Title { get; set; }
        public int ZOrder { get; set; }
        public bool IsSelected { get; set; }
        /// <summary>Columns whose values set the div's value range.</summary>
        public virtual IEnumerable<string> ValueFields
        {
            get { yield return ShapeID; }
        }
    }

    public class CandleShape : BaseShape
    {
        public string OpenField { get; set; }
        public string HighField { get; set; }
        public string LowField { get; set; }
        public string CloseField { get; set; }
        public string ColorFlag { get; set; }
        public CandleStyle CandleStyle { get; set; }
        public Color UpColor { get; set; } = Color.Red;
        public Color DownColor { get; set; } = Color.Cyan;
        public Color MidColor { get; set; } = Color.White;
        public Color MidUpColor { get; set; } = Color.Red;
        public Color MidDownColor { get; set; } = Color.Cyan;

        public override IEnumerable<string> ValueFields
        {
            get { yield return HighField; yield return LowField; }
        }
    }

    public class BarShape : BaseShape
    {
        public string ShapeID2 { get; set; }
        public string OpenField { get; set; }
        public string CloseField { get; set; }
        public string ColorFlag { get; set; }
        public string EmptyFlag { get; set; }
        public BarStyle BarStyle { get; set; } = BarStyle.Bar;
        public int LineWidth { get; set; } = 1;
        public Color UpColor { get; set; } = Color.Red;
        public Color DownColor { get; set; } = Color.Cyan;
    }

    public class LineShape : BaseShape
    {
        public Color LineColor { get; set; } = Color.White;
        public int LineWidth { get; set; } = 1;
        public bool UseMultiColor { get; set; }
        public string MultiColorFlag { get; set; }
    }

    public class LineBy2pShape : BaseShape
    {
        public string EndPointFlag { get; set; }
        public Color LineColor { get; set; } = Color.Yellow;
    }

    public class MarkShape : BaseShape
    {
        public MarkStyle MarkStyle { get; set; }
        public Color MarkColor { get; set; } = Color.Yellow;
        public string DescField { get; set; }
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 9f);
        /// <summary>When set and true for a record, its mark is not drawn.</summary>
        public Func<int, MyDataRow, bool> IsHideMark { get; set; }
    }

    /// <summary>Pairs the start and end points of two-point lines row by row into one path.</summary>
    public class GraphicsPathByLineCollector
    {
        private PointF? start;

        public GraphicsPath Path { get; } = new GraphicsPath();

        public void AddPointsOfSameRow(PointF? pt1, PointF? pt2)
        {
            if (pt1.HasValue && pt2.HasValue)
            {
                Path.StartFigure();
                Path.AddLine(pt1.Value, pt2.Value);
                start = null;
            }
            else if (pt1.HasValue)
            {
                start = pt1;
            }
            else if (pt2.HasValue && start.HasValue)
            {
                Path.StartFigure();
                Path.AddLine(start.Value, pt2.Value);
                start = null;
            }
        }
    }

    /// <summary>A price marked across the main pane (an alarm or a condition order).</summary>
    public class ChartPriceMark
    {
        public double Price { get; set; }
        public Color Color { get; set; } = Color.Orange;
        public string Text { get; set; }
    }

    /// <summary>The contract a chart shows.</summary>
    public class ChartInstrument
    {
        public string InstrumentID { get; set; }
        public string ExchangeID { get; set; }
        public bool IsPrimarySerial { get; set; }
    }
}

namespace FENDEVEX.Chart.Common
{
    using FENDEVEX.Chart;

    public static class LbCommon
    {
        /// <summary>Path of a signal mark centred on (x, y), sized by the record spacing.</summary>
        public static GraphicsPath GetSignalMarkShape(float x, float y, float xScalePixel, MarkStyle style)
        {
            float r = Math.Max(3f, Math.Min(8f, xScalePixel / 2f));
            var gp = new GraphicsPath();
            switch (style)
            {
                case MarkStyle.UpArrow:
                    gp.AddPolygon(new[] { new PointF(x, y), new PointF(x - r, y + r * 2), new PointF(x + r, y + r * 2) });
                    break;
                case MarkStyle.DownArrow:
                    gp.AddPolygon(new[] { new PointF(x, y), new PointF(x - r, y - r * 2), new PointF(x + r, y - r * 2) });
                    break;
                case MarkStyle.Square:
                    gp.AddRectangle(new RectangleF(x - r, y - r, r * 2, r * 2));
                    break;
                default:
                    gp.AddEllipse(x - r, y - r, r * 2, r * 2);
                    break;
            }
            return gp;
        }
    }
}

namespace FENDEVEX.Common
{
    using System.Drawing;

    public static class MLColor
    {
        public static Color FontColorWhite { get; } = Color.White;
    }
}
