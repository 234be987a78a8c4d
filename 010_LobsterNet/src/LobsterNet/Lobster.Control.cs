/*
 * Draws a stacked bar chart in a Windows Forms control from the rows of a MyDataTable, splitting
 * the control's height into divs that each paint their shapes over a visible record range. That
 * range (firstVisibleRecord up to, but not including, lastVisibleRecord) and the pixels per record
 * drive every coordinate. GetX turns a record into a pixel column, and GetY turns a value into a
 * row using the min and max that CalcRange sets on each paint. RefreshGraph keeps the view on the
 * newest record when it already showed it, while zoom, scroll, wheel and keys move the range.
 * Mouse clicks place drawings anchored by record key and price.
 */
namespace LobsterNet
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Windows.Forms;

    using ML.Common.Data;

    using FENDEVEX.Chart;
    using LobsterNet.Enums;
    using LobsterNet.PlotBase;

    /// <summary>
    /// The K-line chart control: a data source of bar rows, divs (main price pane, volume and indicator panes)
    /// holding shapes, a visible record range with zoom and scroll, crosshair and drawings.
    /// </summary>
    public partial class Lobster
    {
        /// <summary>
        /// Width of one record slot in pixels; with 800 pixels of bar area the default fits 100
        /// records.
        /// </summary>
        private const float DefaultXScalePixel = 8f;
        /// <summary>
        /// Height of the time axis strip, which LayoutDivs gives only to the bottom div.
        /// </summary>
        private const int XScaleHeight = 18;

        private MyDataTable dataSource;
        private int firstVisibleRecord;
        private int lastVisibleRecord;
        /// <summary>Records in the data when the range was last set; a range ending there follows new records.</summary>
        private int shownCount;
        private float xScalePixel = DefaultXScalePixel;
        private bool isDrawLine = true;
        private bool isDrawMainDiv;
        private bool _mouseLeave = true;
        private Point mousePoint = Point.Empty;
        /// <summary>
        /// Cache keyed by color, width and dash style, so each combination is created once and
        /// disposed in Dispose; callers of GetPen must not dispose what they get.
        /// </summary>
        private readonly Dictionary<Tuple<Color, int, DashStyle>, Pen> pens = new Dictionary<Tuple<Color, int, DashStyle>, Pen>();
        private readonly Dictionary<Color, Brush> brushes = new Dictionary<Color, Brush>();

        public Lobster()
        {
            // Painting happens only in OnPaint into a double buffer, and ResizeRedraw repaints the
            // whole control after a resize.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Black;
            ForeColor = Color.White;
        }

        #region data and fields

        public MyDataTable DataSource
        {
            get { return dataSource; }
            // Assigning a table lays out the divs and runs RefreshGraph, which jumps to the newest
            // records whenever the previous view ended at the old record count.
            set { dataSource = value; ResetSize(); }
        }

        public ChartInstrument InstrumentId { get; set; } = new ChartInstrument();
        public string ExchangedId { get; set; }
        /// <summary>Column whose value identifies a record (the bar key); drawings are anchored to it.</summary>
        public string XScaleField { get; set; } = "Key";
        public string FieldOpen { get; set; } = "Open";
        public string FieldHigh { get; set; } = "High";
        public string FieldLow { get; set; } = "Low";
        public string FieldClose { get; set; } = "Close";
        public string FieldVol { get; set; } = "Vol";
        public string FieldOpenInterest { get; set; } = "OpenInterest";
        public string FieldStartTime { get; set; } = "KTimeStart";
        public string FieldContractCode { get; set; } = "ContractCode";

        public List<ChartDiv> Divs { get; } = new List<ChartDiv>();
        /// <summary>
        /// Null while no div carries IsMain2, for example before InitDefaultDivs has run.
        /// </summary>
        public ChartDiv MainDiv => Divs.FirstOrDefault(d => d.IsMain2);

        #endregion

        #region settings set by the hosting sheets

        public int CandleTBMargin { get; set; } = 12;
        public bool CanMoveShape { get; set; }
        public bool CanResizeH { get; set; }
        public bool CanResizeV { get; set; }
        public bool DisplaySuperTitle { get; set; } = true;
        public bool DrawContractBorderLine { get; set; }
        public bool HideCurrentDivFlag { get; set; }
        public bool HideIndSelectBtn { get; set; }
        public int InitRightEmptyWidth { get; set; } = 40;
        public bool isHand { get; set; }
        public bool IsShift { get; set; }
        public int LeftYScaleMinWidth { get; set; } = 55;
        public int LeftYScaleWidth { get; set; } = 55;
        public int RightYScaleWidth { get; set; }
        public bool ScrollAddSpeed { get; set; }
        public bool ShowCrossHair { get; set; }
        public bool StopEvent_MouseMove { get; set; }
        public bool StopJudgeIndSelectBtn { get; set; }
        public bool UseLongTipOnXScale { get; set; }
        public XScaleType XScaleType { get; set; }
        public int ZoomType { get; set; }

        /// <summary>Pixels per record; 0 or less restores the default.</summary>
        public float XScalePixel
        {
            get { return xScalePixel; }
            set { xScalePixel = value > 0 ? value : DefaultXScalePixel; }
        }

        public int FirstVisibleRecord
        {
            get { return firstVisibleRecord; }
            // Only the lower bound is enforced here; OnPaint clamps the range to the row count.
            set { firstVisibleRecord = Math.Max(0, value); }
        }

        /// <summary>One past the last record shown.</summary>
        public int LastVisibleRecord
        {
            get { return lastVisibleRecord; }
            set { lastVisibleRecord = Math.Max(0, value); }
        }

        #endregion

        #region drawings

        /// <summary>The drawing tool waiting for its points; the next clicks on the chart place it.</summary>
        public ChartPlot SelectedPlot { get; set; }

        public List<ChartPlot> Plots { get; } = new List<ChartPlot>();

        /// <summary>Prices drawn across the main pane.</summary>
        public List<ChartPriceMark> Marks { get; } = new List<ChartPriceMark>();

        /// <summary>Raised when the clicks have completed the selected drawing.</summary>
        public event EventHandler<ChartPlot> PlotAdded;

        /// <summary>Raised when the indicator-select button of a div is clicked.</summary>
        public event EventHandler<ChartDiv> IndSelectBtnClick;

        /// <summary>Raised when one of a drawing's points has been dragged (while CanMoveShape is set).</summary>
        public event EventHandler<ChartPlot> PlotMoved;

        /// <summary>
        /// Drag state: set by PickPlotPoint on mouse down, edited in OnMouseMove and cleared in
        /// OnMouseUp; movingPoint is an element of movingPlot.Points, so editing it moves the
        /// drawing itself.
        /// </summary>
        private ChartPlot movingPlot;
        private PlotPoint movingPoint;

        /// <summary>Takes the drawing point within a few pixels of the location, if any, for dragging.</summary>
        private void PickPlotPoint(Point location)
        {
            // Plots are searched in list order and the first hit wins; both fields are overwritten
            // on every pass, so with no hit both end up null.
            foreach (var plot in Plots)
            {
                var div = Divs.FirstOrDefault(d => d.DivID == plot.DivID);
                // A point is hit when its key still resolves to a record and both pixel distances
                // are under 6; points whose key has left the data cannot be grabbed.
                movingPoint = div == null ? null : plot.Points.FirstOrDefault(p => FindRecord(p.Key) >= 0
                    && Math.Abs(GetX(FindRecord(p.Key)) - location.X) < 6 && Math.Abs(GetY(div.DivID, p.Value, null, div) - location.Y) < 6);
                movingPlot = movingPoint == null ? null : plot;
                if (movingPlot != null)
                    return;
            }
        }

        /// <summary>Adds the point (record n, price value) to the selected drawing; the last one completes it.</summary>
        public void AddPlotPoint(int divId, int n, double value)
        {
            var plot = SelectedPlot;
            // GetRecordAt can return a negative index or one past the end when a click lands in a
            // margin, so such clicks add nothing.
            if (plot == null || dataSource == null || n < 0 || n >= dataSource.Rows.Count)
                return;
            // The first point fixes the div; later points are stored with prices read in whatever
            // div was clicked but drawn in this one.
            if (plot.Points.Count == 0)
                plot.DivID = divId;
            // The point keeps the record's key text rather than its index, so it stays on its bar
            // when rows are inserted before it; FindRecord maps it back.
            plot.Points.Add(new PlotPoint { Key = Convert.ToString(dataSource.Rows[n][XScaleField]), Value = value });
            // With the default PointCount of 2, the second click completes the plot, moves it into
            // Plots and clears SelectedPlot, so further clicks start nothing.
            if (plot.IsComplete)
            {
                SelectedPlot = null;
                Plots.Add(plot);
                PlotAdded?.Invoke(this, plot);
            }
            Invalidate();
        }

        #endregion

        #region divs

        /// <summary>Adds a pane below the others.</summary>
        public ChartDiv AddDiv(string title, int verticalPercent)
        {
            // The new ID is one above the largest existing ID, so IDs stay unique after removals;
            // with divs 0, 1 and 2 and div 1 removed, the next div gets 3.
            var div = new ChartDiv(Divs.Count == 0 ? 0 : Divs.Max(d => d.DivID) + 1) { Title = title, VerticalPercent = verticalPercent };
            Divs.Add(div);
            return div;
        }

        public void RemoveDiv(ChartDiv div)
        {
            // The main pane is never removed, and null is ignored.
            if (div != null && !div.IsMain2)
                Divs.Remove(div);
        }

        /// <summary>The main price pane with the candles and the volume pane, built from the Field* names.</summary>
        public void InitDefaultDivs()
        {
            // Any existing divs, including added indicator panes, are discarded.
            Divs.Clear();
            // LayoutDivs divides by the sum of the percents, so 60 and 20 give the main pane three
            // quarters of the height.
            var main = AddDiv(InstrumentId.InstrumentID, 60);
            main.IsMain2 = true;
            // The candle's ShapeID is the close column; DrawTitle skips candles, so it is not used
            // for a title value.
            main.Shapes.Add(new CandleShape { ShapeID = FieldClose, OpenField = FieldOpen, HighField = FieldHigh, LowField = FieldLow, CloseField = FieldClose });
            var vol = AddDiv(FieldVol, 20);
            // DrawTitle reads the column named by ShapeID, so the volume pane's title shows the
            // Vol value of the tracked record.
            vol.Shapes.Add(new BarShape { ShapeID = FieldVol, OpenField = FieldOpen, CloseField = FieldClose });
        }

        #endregion

        #region range, zoom and scroll

        public void ClearGraph()
        {
            // Empties the assigned table itself, which the caller also holds.
            dataSource?.Rows.Clear();
            firstVisibleRecord = 0;
            lastVisibleRecord = 0;
            // With shownCount at zero, the next RefreshGraph always jumps to the newest records.
            shownCount = 0;
            Invalidate();
        }

        /// <summary>Lays out the divs and redraws; a view that showed the newest record keeps following it.</summary>
        public void ResetSize()
        {
            // A chart that has no divs gets the default price and volume panes the first time it
            // is laid out.
            if (Divs.Count == 0)
                InitDefaultDivs();
            LayoutDivs();
            RefreshGraph();
        }

        /// <summary>Redraws after the data changed; a view that showed the newest record keeps following it.</summary>
        public void RefreshGraph()
        {
            int count = dataSource?.Rows.Count ?? 0;
            // Follows new data when the view last ended at the record count, or when rows were
            // removed under it; with shownCount 100, last 100 and 5 new rows, last becomes 105,
            // but a view scrolled back to 80 stays put.
            if (lastVisibleRecord >= shownCount || lastVisibleRecord > count)
            {
                lastVisibleRecord = count;
                firstVisibleRecord = Math.Max(0, count - GetMaxVisibleRecord());
            }
            // Stored after the check so the next refresh compares against this count.
            shownCount = count;
            Invalidate();
        }

        /// <summary>True when record n is outside the visible range.</summary>
        public bool InVisibleRecord(int n)
        {
            // lastVisibleRecord is exclusive, so record n equal to it counts as outside.
            return n < firstVisibleRecord || n >= lastVisibleRecord;
        }

        public void ZoomIn()
        {
            // Each step multiplies the slot width by 1.5 up to 40 pixels, e.g. 8, 12, 18, 27, 40;
            // ZoomOut divides down to 1.
            xScalePixel = Math.Min(40f, xScalePixel * 1.5f);
            // The right edge keeps its record while the left edge moves to fit the new span.
            KeepLastAndFit();
        }

        public void ZoomOut()
        {
            xScalePixel = Math.Max(1f, xScalePixel / 1.5f);
            KeepLastAndFit();
        }

        /// <summary>Moves the view by count records (negative: back in time).</summary>
        public void Scroll(int count)
        {
            int total = dataSource?.Rows.Count ?? 0;
            int span = GetMaxVisibleRecord();
            // The end is kept within the data and at least one full page (or all rows); with 500
            // rows, span 100 and last 300, scrolling -250 gives last 100 and first 0, and
            // scrolling +300 gives last 500 and first 400.
            lastVisibleRecord = Math.Max(Math.Min(span, total), Math.Min(total, lastVisibleRecord + count));
            // Deriving the start from the end keeps the page at most one span wide.
            firstVisibleRecord = Math.Max(0, lastVisibleRecord - span);
            Invalidate();
        }

        /// <summary>
        /// One page is one span of records in either direction.
        /// </summary>
        public void MoveToLeftPage() => Scroll(-GetMaxVisibleRecord());

        public void MoveToRightPage() => Scroll(GetMaxVisibleRecord());

        private void KeepLastAndFit()
        {
            int total = dataSource?.Rows.Count ?? 0;
            // A larger span pushes the end out to fill a page, capped by the row count; with 500
            // rows and last 120, a span of 150 gives last 150 and first 0, while a span of 66
            // keeps last 120 and gives first 54.
            lastVisibleRecord = Math.Min(total, Math.Max(lastVisibleRecord, Math.Min(total, GetMaxVisibleRecord())));
            firstVisibleRecord = Math.Max(0, lastVisibleRecord - GetMaxVisibleRecord());
            Invalidate();
        }

        /// <summary>
        /// Bar area between both Y scales and the empty right margin, at least 1 so the record span
        /// stays positive.
        /// </summary>
        private int ChartWidth => Math.Max(1, Width - LeftYScaleWidth - RightYScaleWidth - InitRightEmptyWidth);

        private int GetMaxVisibleRecord()
        {
            // With width 895, left scale 55, right scale 0 and margin 40, 800 pixels at 8 per
            // record give 100; truncated, never below 1.
            return Math.Max(1, (int)(ChartWidth / xScalePixel));
        }

        #endregion

        #region coordinates

        private float GetX(int n)
        {
            // Center of record n's slot; with a 55 pixel left scale and 8 pixels per record the
            // first visible record sits at x 59, and earlier records fall left of the scale.
            return LeftYScaleWidth + (n - firstVisibleRecord) * xScalePixel + xScalePixel / 2f;
        }

        private float GetXLeft(int n)
        {
            return GetX(n) - xScalePixel / 2f;
        }

        /// <summary>Record under the pixel x (may be outside the data).</summary>
        public int GetRecordAt(int x)
        {
            // Floor keeps pixels left of the bar area mapping to records before the first; x 70
            // gives (70 - 55) / 8 = 1.875, so the first record plus 1.
            return firstVisibleRecord + (int)Math.Floor((x - LeftYScaleWidth) / xScalePixel);
        }

        private int GetWorkSpaceY(int divId, ChartDiv div)
        {
            div = div ?? Divs.First(d => d.DivID == divId);
            // Value area height: the div minus its title, its X scale strip and both margins; when
            // div is null, divId must match a div.
            return div.DisplayRectangle.Height - div.TitleHeight - div.XScale.Height - 2 * Margin(div);
        }

        /// <summary>
        /// The main pane keeps CandleTBMargin pixels above and below so highs and lows do not touch
        /// the border; other panes keep 2.
        /// </summary>
        private int Margin(ChartDiv div) => div.IsMain2 ? CandleTBMargin : 2;

        private float GetY(int divId, double value, BaseShape shape, ChartDiv div)
        {
            div = div ?? Divs.First(d => d.DivID == divId);
            // ZOrder selects the range slot; CalcRange writes one range into every slot, so each
            // shape in a div uses the same range.
            int z = shape?.ZOrder ?? 0;
            double max = div.MaxValue[z], min = div.MinValue[z];
            float top = div.DisplayRectangle.Y + div.TitleHeight + Margin(div);
            // A flat or unset range puts every value at mid-height instead of dividing by zero.
            if (max <= min)
                return top + GetWorkSpaceY(divId, div) / 2f;
            // Linear map with max at the top; max 110, min 90 and a 200 pixel work area place 105
            // at top plus 50.
            return top + (float)((max - value) / (max - min) * GetWorkSpaceY(divId, div));
        }

        /// <summary>Price at the pixel y of the div.</summary>
        public double GetValueAt(ChartDiv div, int y)
        {
            float top = div.DisplayRectangle.Y + div.TitleHeight + Margin(div);
            // At least 1 so a div with no work area does not divide by zero.
            int h = Math.Max(1, GetWorkSpaceY(div.DivID, div));
            // Inverse of GetY on range slot 0; in the example above, top plus 50 gives back 105,
            // and y above the area gives values above the max.
            return div.MaxValue[0] - (y - top) / h * (div.MaxValue[0] - div.MinValue[0]);
        }

        private Pen GetPen(Color color, int width, DashStyle dashStyle)
        {
            var key = Tuple.Create(color, width, dashStyle);
            // A pen is built on first request and reused afterwards.
            if (!pens.TryGetValue(key, out var pen))
                pens[key] = pen = new Pen(color, width) { DashStyle = dashStyle };
            return pen;
        }

        private Brush GetBrush(Color color)
        {
            if (!brushes.TryGetValue(color, out var brush))
                brushes[color] = brush = new SolidBrush(color);
            return brush;
        }

        #endregion

        #region layout and paint

        private void LayoutDivs()
        {
            if (Divs.Count == 0)
                return;
            // The sum is at least 1 to avoid dividing by zero; the last div takes the remainder so
            // rounding leaves no gap, e.g. height 400 with 60 and 20 gives 300 and 100.
            int total = Math.Max(1, Divs.Sum(d => d.VerticalPercent));
            int y = 0;
            for (int i = 0; i < Divs.Count; i++)
            {
                var div = Divs[i];
                bool last = i == Divs.Count - 1;
                int h = last ? Height - y : Height * div.VerticalPercent / total;
                // Only the bottom div reserves the time axis strip; the others get zero.
                div.XScale.Height = last ? XScaleHeight : 0;
                div.BackColor = BackColor;
                div.DisplayRectangle = new Rectangle(0, y, Width, Math.Max(0, h));
                y += h;
            }
            isDrawMainDiv = Divs.Count == 1;
        }

        private void CalcRange(ChartDiv div)
        {
            // Inverted start so the first usable value sets both ends.
            double max = double.MinValue, min = double.MaxValue;
            // The range must already lie within the rows; OnPaint clamps it before drawing.
            for (int n = firstVisibleRecord; n < lastVisibleRecord; n++)
            {
                var row = dataSource.Rows[n];
                // All value fields of all shapes in the div share one range, so a field with much
                // larger values flattens the others.
                foreach (var field in div.Shapes.SelectMany(s => s.ValueFields))
                {
                    var v = row[field];
                    // DBNull, NaN and infinite values are skipped so gaps do not stretch the
                    // scale.
                    if (v is DBNull)
                        continue;
                    double d = Convert.ToDouble(v);
                    if (double.IsNaN(d) || double.IsInfinity(d))
                        continue;
                    max = Math.Max(max, d);
                    min = Math.Min(min, d);
                }
            }
            // With no usable value the range is 0 to 1; a single value is padded by one on each
            // side, so closes all at 100 give 99 to 101.
            if (max < min)
            {
                max = 1;
                min = 0;
            }
            else if (max == min)
            {
                max += 1;
                min -= 1;
            }
            for (int z = 0; z < div.MaxValue.Length; z++)
            {
                div.MaxValue[z] = max;
                div.MinValue[z] = min;
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // A new width changes ChartWidth and the span, so the range is refitted after layout.
            LayoutDivs();
            KeepLastAndFit();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            g.Clear(BackColor);
            // Without data, divs or size only the background is cleared.
            if (dataSource == null || Divs.Count == 0 || Width <= 0 || Height <= 0)
                return;
            // Laid out again on each paint so changes to Divs or their percents since the last
            // layout take effect.
            LayoutDivs();
            // Rows may have been removed without RefreshGraph; clamping the end, then the start to
            // the end, keeps the drawing loops inside the data.
            lastVisibleRecord = Math.Min(lastVisibleRecord, dataSource.Rows.Count);
            firstVisibleRecord = Math.Min(firstVisibleRecord, lastVisibleRecord);
            foreach (var div in Divs)
                DrawDiv(g, div);
            // Drawings go after the divs so they sit above the shapes, and the crosshair is drawn
            // last, on top.
            DrawPlots(g);
            DrawCrossHair(g);
        }

        private void DrawDiv(Graphics g, ChartDiv div)
        {
            // The range is recomputed from the visible rows on each paint, so scrolling rescales
            // the Y axis.
            CalcRange(div);
            var rect = div.DisplayRectangle;
            var border = GetPen(Color.DarkRed, 1, DashStyle.Solid);
            // The border leaves out both Y scale columns and the time axis strip.
            g.DrawRectangle(border, LeftYScaleWidth, rect.Y, Math.Max(0, rect.Width - LeftYScaleWidth - RightYScaleWidth - 1), Math.Max(0, rect.Height - 1 - div.XScale.Height));
            DrawYScale(g, div);
            // The clip is saved and narrowed to the bar area so shapes do not spill into the Y
            // scales; it is restored once the marks are drawn.
            var clip = g.Clip;
            g.SetClip(new Rectangle(LeftYScaleWidth, rect.Y, Math.Max(0, rect.Width - LeftYScaleWidth - RightYScaleWidth), rect.Height));
            int imageHeight = rect.Bottom;
            foreach (var shape in div.Shapes)
            {
                if (shape is LineShape line)
                {
                    if (line.UseMultiColor)
                    {
                        // Multi-colored lines gather paths per color, with the last color and
                        // counts carried between records by reference, then draw each color's
                        // paths with its own pen.
                        var gpDic = new Dictionary<Color, List<GraphicsPath>>();
                        Color lastClr = Color.Empty;
                        int lastCount = -1, listCount = 0;
                        for (int n = firstVisibleRecord; n < lastVisibleRecord; n++)
                            _drawMultiColorLine(g, gpDic, div, line, imageHeight, n, ref lastClr, ref lastCount, ref listCount);
                        foreach (var kv in gpDic)
                            foreach (var path in kv.Value)
                                g.DrawPath(GetPen(kv.Key, line.LineWidth, DashStyle.Solid), path);
                    }
                    else
                    {
                        using (var gp = new GraphicsPath())
                        {
                            for (int n = firstVisibleRecord; n < lastVisibleRecord; n++)
                            {
                                // Each record starts a new figure in the shared path so its
                                // segment is not joined to the previous one, and one DrawPath
                                // draws them all.
                                gp.StartFigure();
                                _drawLine(g, gp, div, line, imageHeight, n);
                            }
                            g.DrawPath(GetPen(line.LineColor, line.LineWidth, DashStyle.Solid), gp);
                        }
                    }
                }
                else if (shape is LineBy2pShape line2p)
                {
                    var collector = new GraphicsPathByLineCollector();
                    for (int n = firstVisibleRecord; n < lastVisibleRecord; n++)
                        _drawLines2p(g, collector, div, line2p, imageHeight, n);
                    g.DrawPath(GetPen(line2p.LineColor, 1, DashStyle.Solid), collector.Path);
                }
                else
                {
                    // Candles, bars and marks are drawn record by record; any other shape type
                    // draws nothing.
                    for (int n = firstVisibleRecord; n < lastVisibleRecord; n++)
                    {
                        if (shape is CandleShape candle) _drawCandle(g, div, candle, n);
                        else if (shape is BarShape bar) _drawBars(g, div, bar, n);
                        else if (shape is MarkShape mark) _drawMarksSigns(g, div, mark, n);
                    }
                }
            }
            _drawContractText(g, div);
            if (div.IsMain2)
                foreach (var mark in Marks.Where(m => m.Price >= div.MinValue[0] && m.Price <= div.MaxValue[0]))
                {
                    float y = GetY(div.DivID, mark.Price, null, div);
                    g.DrawLine(GetPen(mark.Color, 1, DashStyle.Dash), LeftYScaleWidth, y, rect.Right - RightYScaleWidth, y);
                    // The label sits just above its dashed line, at the left of the bar area.
                    g.DrawString(mark.Text ?? string.Empty, div.Font, GetBrush(mark.Color), LeftYScaleWidth + 2, y - div.Font.Height);
                }
            g.Clip = clip;
            DrawTitle(g, div);
            // Only the bottom div has a nonzero X scale height.
            if (div.XScale.Height > 0)
                DrawXScale(g, div);
            if (!HideIndSelectBtn)
            {
                var button = IndSelectBtnBounds(div);
                g.DrawRectangle(GetPen(ForeColor, 1, DashStyle.Solid), button);
                // A down-pointing triangle inside the button's square.
                g.FillPolygon(GetBrush(ForeColor), new[] { new Point(button.Left + 3, button.Top + 4), new Point(button.Right - 2, button.Top + 4), new Point(button.Left + button.Width / 2, button.Bottom - 3) });
            }
        }

        /// <summary>The indicator-select button in the empty margin right of the bars, on the div's title row.</summary>
        private Rectangle IndSelectBtnBounds(ChartDiv div)
        {
            // A 12 by 12 square at the left edge of the empty right margin, near the top of each
            // div.
            return new Rectangle(Width - RightYScaleWidth - InitRightEmptyWidth, div.DisplayRectangle.Y + 2, 12, 12);
        }

        private void DrawYScale(Graphics g, ChartDiv div)
        {
            var brush = GetBrush(ForeColor);
            // One interval per about 40 pixels of work area, at least one; 200 pixels give 5
            // intervals and 6 labels.
            int ticks = Math.Max(1, GetWorkSpaceY(div.DivID, div) / 40);
            for (int i = 0; i <= ticks; i++)
            {
                // Labels are spaced evenly from min to max and printed with at most two decimals.
                double v = div.MinValue[0] + (div.MaxValue[0] - div.MinValue[0]) * i / ticks;
                float y = GetY(div.DivID, v, null, div);
                g.DrawString(v.ToString("0.##"), div.Font, brush, 2, y - div.Font.Height / 2f);
            }
        }

        private void DrawTitle(Graphics g, ChartDiv div)
        {
            if (!DisplaySuperTitle || lastVisibleRecord <= 0)
                return;
            // Outside the control the newest visible record is shown, otherwise the record under
            // the mouse clamped to the visible range; over the left Y scale that is the first
            // visible record.
            int n = _mouseLeave ? lastVisibleRecord - 1 : Math.Max(firstVisibleRecord, Math.Min(lastVisibleRecord - 1, GetRecordAt(mousePoint.X)));
            var row = dataSource.Rows[n];
            float x = LeftYScaleWidth + 2;
            g.DrawString(div.Title ?? string.Empty, div.Font, GetBrush(ForeColor), x, div.DisplayRectangle.Y + 2);
            x += g.MeasureString(div.Title ?? string.Empty, div.Font).Width + 6;
            // Every non-candle shape's ShapeID must name a column of the data, since its value is
            // read by that name.
            foreach (var shape in div.Shapes.Where(s => !(s is CandleShape)))
            {
                var v = row[shape.ShapeID];
                // A DBNull value is shown as a dash.
                string text = (shape.Title ?? shape.ShapeID) + ":" + (v is DBNull ? "-" : Convert.ToDouble(v).ToString("0.###"));
                var color = shape is LineShape l ? l.LineColor : ForeColor;
                g.DrawString(text, div.Font, GetBrush(color), x, div.DisplayRectangle.Y + 2);
                x += g.MeasureString(text, div.Font).Width + 6;
            }
        }

        private void DrawXScale(Graphics g, ChartDiv div)
        {
            float y = div.DisplayRectangle.Bottom - div.XScale.Height + 2;
            float lastRight = 0;
            // Each label starts at its slot's left edge and is skipped when it would begin within
            // 10 pixels of the last drawn label's end, so labels thin out as slots narrow.
            for (int n = firstVisibleRecord; n < lastVisibleRecord; n++)
            {
                var v = dataSource.Rows[n][FieldStartTime];
                if (v is DBNull)
                    continue;
                // DateTime values use the long or short pattern per UseLongTipOnXScale; any other
                // value uses its ToString.
                string text = v is DateTime t ? t.ToString(UseLongTipOnXScale ? "yyyy-MM-dd HH:mm" : "MM-dd HH:mm") : v.ToString();
                float x = GetXLeft(n);
                float w = g.MeasureString(text, div.Font).Width;
                if (x < lastRight + 10)
                    continue;
                g.DrawString(text, div.Font, GetBrush(ForeColor), x, y);
                lastRight = x + w;
            }
        }

        private void DrawPlots(Graphics g)
        {
            // The drawing in progress is included once it has a point, so the user sees it take
            // shape.
            foreach (var plot in Plots.Concat(SelectedPlot != null && SelectedPlot.Points.Count > 0 ? new[] { SelectedPlot } : new ChartPlot[0]))
            {
                var div = Divs.FirstOrDefault(d => d.DivID == plot.DivID);
                if (div == null)
                    continue;
                var pts = new List<PointF>();
                foreach (var p in plot.Points)
                {
                    // Points whose key is no longer found are dropped, and the plot is drawn
                    // through the rest.
                    int n = FindRecord(p.Key);
                    if (n >= 0)
                        pts.Add(new PointF(GetX(n), GetY(div.DivID, p.Value, null, div)));
                }
                if (pts.Count > 0)
                    plot.Draw(g, GetPen(plot.LineColor, 1, DashStyle.Solid), pts.ToArray(), div.DisplayRectangle);
            }
        }

        /// <summary>Index of the record whose X scale field equals key, or -1.</summary>
        public int FindRecord(string key)
        {
            if (dataSource == null || key == null)
                return -1;
            // Searches from the newest row, so with duplicate keys the latest record wins; each
            // call is a linear scan.
            for (int n = dataSource.Rows.Count - 1; n >= 0; n--)
                if (Convert.ToString(dataSource.Rows[n][XScaleField]) == key)
                    return n;
            return -1;
        }

        private void DrawCrossHair(Graphics g)
        {
            // Nothing is drawn while the mouse is outside the control.
            if (!ShowCrossHair || _mouseLeave)
                return;
            var pen = GetPen(Color.Gray, 1, DashStyle.Dash);
            // The vertical line crosses all divs; the horizontal one spans only the area between
            // the Y scales.
            g.DrawLine(pen, mousePoint.X, 0, mousePoint.X, Height);
            g.DrawLine(pen, LeftYScaleWidth, mousePoint.Y, Width - RightYScaleWidth, mousePoint.Y);
        }

        #endregion

        #region mouse and keys

        protected override void OnMouseEnter(EventArgs e)
        {
            _mouseLeave = false;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _mouseLeave = true;
            base.OnMouseLeave(e);
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Set on every move so title and crosshair tracking resume after a leave.
            _mouseLeave = false;
            mousePoint = e.Location;
            // StopEvent_MouseMove only stops the MouseMove event for subscribers; tracking and
            // dragging continue.
            if (!StopEvent_MouseMove)
                base.OnMouseMove(e);
            if (movingPoint != null && dataSource.Rows.Count > 0)
            {
                // The dragged point snaps to the record under the mouse, clamped to the data, and
                // takes the price at y in its own plot's div even when the mouse is over another
                // div.
                movingPoint.Key = Convert.ToString(dataSource.Rows[Math.Max(0, Math.Min(dataSource.Rows.Count - 1, GetRecordAt(e.X)))][XScaleField]);
                movingPoint.Value = GetValueAt(Divs.First(d => d.DivID == movingPlot.DivID), e.Y);
            }
            // Repaints only when something on screen follows the mouse.
            if (ShowCrossHair || SelectedPlot != null || DisplaySuperTitle || movingPoint != null)
                Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // PlotMoved is raised on any mouse up after a pick, even when the point did not move.
            if (movingPlot != null)
                PlotMoved?.Invoke(this, movingPlot);
            movingPlot = null;
            movingPoint = null;
            base.OnMouseUp(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Taking focus lets the arrow keys reach OnKeyDown.
            Focus();
            base.OnMouseDown(e);
            // The indicator button wins; a left click on it neither picks nor adds a point.
            var buttonDiv = HideIndSelectBtn ? null : Divs.FirstOrDefault(d => IndSelectBtnBounds(d).Contains(e.Location));
            if (e.Button == MouseButtons.Left && buttonDiv != null)
            {
                IndSelectBtnClick?.Invoke(this, buttonDiv);
                return;
            }
            // Points can be grabbed only while no drawing is being placed.
            if (e.Button == MouseButtons.Left && SelectedPlot == null && CanMoveShape)
                PickPlotPoint(e.Location);
            if (e.Button != MouseButtons.Left || SelectedPlot == null)
                return;
            // Points go to the div under the mouse; a click outside every div adds nothing.
            var div = Divs.FirstOrDefault(d => d.DisplayRectangle.Contains(e.Location));
            if (div != null)
                AddPlotPoint(div.DivID, GetRecordAt(e.X), GetValueAt(div, e.Y));
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            // A double click toggles the crosshair.
            ShowCrossHair = !ShowCrossHair;
            Invalidate();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            // Only the sign of Delta counts: each wheel event zooms one step.
            if (e.Delta > 0) ZoomIn(); else ZoomOut();
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Arrow keys are declared input keys so they arrive in OnKeyDown instead of moving
            // focus.
            return keyData == Keys.Left || keyData == Keys.Right || keyData == Keys.Up || keyData == Keys.Down || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // With ScrollAddSpeed, each arrow press scrolls 10 records instead of 1.
            int step = ScrollAddSpeed ? 10 : 1;
            switch (e.KeyCode)
            {
                case Keys.Up: ZoomIn(); break;
                case Keys.Down: ZoomOut(); break;
                case Keys.Left: Scroll(-step); break;
                case Keys.Right: Scroll(step); break;
                // Escape drops the drawing in progress with its points; nothing is added to Plots.
                case Keys.Escape: SelectedPlot = null; Invalidate(); break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cached pens and brushes are released only on an explicit dispose.
                foreach (var pen in pens.Values) pen.Dispose();
                foreach (var brush in brushes.Values) brush.Dispose();
                pens.Clear();
                brushes.Clear();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}

namespace LobsterNet.Enums
{
    /// <summary>How records are spaced on the X scale.</summary>
    public enum XScaleType { Normal }
}
