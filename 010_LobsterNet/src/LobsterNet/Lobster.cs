namespace LobsterNet
{
    #region << using >>
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Text;
    using System.Windows.Forms;

    using ML.Common.Data;

    using FENDEVEX.Chart;
    using FENDEVEX.Chart.Common;
    using FENDEVEX.Common;
    using FENDEVEX.Hosting;
    #endregion

    #region < 定义 >

    public partial class Lobster : Control, IDisposable
    {
        #region    - Private Method -

        /// <summary>
        /// 绘制主力合约切换点处的文本
        /// </summary>
        /// <param name="g"></param>
        /// <param name="div"></param>
        private void _drawContractText(Graphics g, ChartDiv div)
        {
            // Contract markers are drawn only in the main price area, and only for a continuous
            // main-contract instrument with line drawing on and a contract-code column in the
            // data.
            if (!div.IsMain2) return;
            if (!this.InstrumentId.IsPrimarySerial) return;
            if (!this.isDrawLine) return;
            if (dataSource.Columns.Contains(this.FieldContractCode) == false) return;

            string lastContractCode = "";
            var noPixY = 0f;
            // The scan starts one record before the first visible one, so that record's code
            // becomes the previous code. A switch exactly at the left edge then shows, and a code
            // that merely continues into view is not re-marked.
            var s = firstVisibleRecord - 1;
            var e = LastVisibleRecord;
            // With s below zero the scan would index a row before the start of the data, so
            // nothing is drawn when the view begins at the first record.
            if (s < 0 || e < 1) return;
            Pen penSign = GetPen(MLColor.FontColorWhite, 1, DashStyle.Dot);
            Brush brSign = GetBrush(MLColor.FontColorWhite);
            // LastVisibleRecord is exclusive here. Only rows whose contract code differs from the
            // previous row's code get a marker.
            for (int n = s; n < e; n++)
            {
                var row = dataSource.Rows[n];
                if (row == null) continue;
                var contractCode = row[this.FieldContractCode];
                // A row with no contract code is skipped and does not reset the previous code. The
                // next coded row is therefore compared with the last code actually seen.
                if (contractCode == null || contractCode is DBNull) continue;
                var contractCodeStr = contractCode.ToString();
                if (contractCodeStr == lastContractCode) continue;
                var xLeft = GetXLeft(n);
                // When the main area also draws the X scale, the 12-pixel tick and its label are
                // lifted by the scale height so they sit above the axis text.
                var rectBottomY = div.DisplayRectangle.Y + div.DisplayRectangle.Height;
                if (isDrawMainDiv)
                {
                    g.DrawLine(penSign,
                        xLeft,
                        rectBottomY - 12 - div.XScale.Height,
                        xLeft,
                        rectBottomY - div.XScale.Height);
                }
                else
                {
                    g.DrawLine(penSign,
                        xLeft,
                        rectBottomY - 12,
                        xLeft,
                        rectBottomY);
                }

                var textSize = g.MeasureString(contractCodeStr, div.Font);
                // noPixY holds the X of the previous marker. The label is drawn only if it fits in
                // the gap since that marker, so adjacent labels never overlap. For example, with
                // the previous marker at 100, a new one at 130 and a 40-pixel label, 30 < 40 and
                // only the dotted tick is drawn.
                if (xLeft - noPixY >= textSize.Width)
                {
                    if (isDrawMainDiv)
                    {
                        g.DrawString(contractCodeStr,
                        div.Font,
                        brSign,
                        xLeft,
                        rectBottomY - textSize.Height - div.XScale.Height
                        );
                    }
                    else
                    {
                        g.DrawString(contractCodeStr,
                        div.Font,
                        brSign,
                        xLeft,
                        rectBottomY - textSize.Height
                        );
                    }

                }
                // Both values advance even when the label was suppressed, so the spacing test
                // always measures from the last tick, not from the last drawn label.
                lastContractCode = contractCodeStr;
                noPixY = xLeft;
            }
        }

        /// <summary>
        /// Draws one bar record as a vertical line or a box spanning ShapeID and ShapeID2. A
        /// negative nPixX means the X is computed from the record index. A null row means the row
        /// is read from the data source.
        /// </summary>
        private void _drawBars(Graphics g, ChartDiv div, BarShape shape, int n, MyDataRow row = null, float nPixX = -1)
        {
            var dr = row ?? dataSource.Rows[n];
            if (nPixX < 0)
            {
                nPixX = GetX(n);
            }

            var yShape = dr[shape.ShapeID];
            if (!(yShape is DBNull))
            {
                double yValue = Convert.ToDouble(yShape);
                double yMinValue = 0f;
                var oShape2 = dr[shape.ShapeID2];
                // A missing ShapeID2 makes the bar start at value 0, so a single-value column
                // draws as a bar from zero.
                if (!(oShape2 is DBNull))
                {
                    yMinValue = Convert.ToDouble(oShape2);
                }

                RectangleF rect = new RectangleF();
                PointF penPointMin = new PointF(nPixX, GetY(div.DivID, yMinValue, shape, div));
                PointF penPointMax = new PointF(nPixX, GetY(div.DivID, yValue, shape, div));
                float half = 0F;

                // half is the horizontal gap left between neighbouring bars. The bar width is
                // xScalePixel - half. For example, at 10 pixels per record the gap is 2, the bar
                // is 8 wide and its left edge is at x - 4. At 3 pixels or less there is no gap.
                if (xScalePixel <= 3)
                {
                    half = 0;
                }
                else if (xScalePixel < 14)
                {
                    half = 4.0F / 2;
                }
                else
                {
                    half = 8.0F / 2;
                }

                // Screen Y grows downward, so penPointMin.Y >= penPointMax.Y means the value is at
                // or above the base. The rectangle is always built from the upper point down,
                // giving a non-negative height.
                if (penPointMin.Y >= penPointMax.Y)
                {
                    var rectHeight = penPointMin.Y - penPointMax.Y;
                    rect = new RectangleF(nPixX - (xScalePixel - half) / 2, penPointMax.Y, xScalePixel - half, rectHeight);
                }
                else
                {
                    rect = new RectangleF(nPixX - (xScalePixel - half) / 2, penPointMin.Y, xScalePixel - half, penPointMax.Y - penPointMin.Y);
                }

                Color fillColor = Color.Empty;  //颜色:空
                // The colour is chosen in this order: open/close fields when both are configured
                // (open <= close means up), else an ARGB integer in ColorFlag, else the direction
                // of the bar relative to its base.
                if (shape.OpenField != null && shape.CloseField != null)
                {
                    double valueOpen = Convert.ToDouble(dr[shape.OpenField]);
                    double valueClose = Convert.ToDouble(dr[shape.CloseField]);
                    if (valueOpen <= valueClose)
                    {
                        fillColor = shape.UpColor;
                    }
                    else
                    {
                        fillColor = shape.DownColor;
                    }
                }
                else
                {
                    Color flag = Color.Empty;
                    if (!(dr[shape.ColorFlag] is DBNull))
                    {
                        // ColorFlag holds a packed ARGB integer here, unlike the candle flag,
                        // which is a comma-separated list.
                        flag = Color.FromArgb(Convert.ToInt32(dr[shape.ColorFlag]));
                    }

                    if (flag != Color.Empty)
                    {
                        fillColor = flag;
                    }
                    else
                    {
                        if (penPointMin.Y >= penPointMax.Y)
                        {
                            fillColor = shape.UpColor;
                        }
                        else
                        {
                            fillColor = shape.DownColor;
                        }
                    }
                }

                int penWidth;
                switch (shape.BarStyle)
                {
                    case BarStyle.Line:
                        penWidth = shape.LineWidth;
                        // The pen width is capped at the record spacing so thick lines do not run
                        // into neighbouring records.
                        if (penWidth > xScalePixel)
                        {
                            penWidth = (int)xScalePixel;
                        }

                        //当X对应的Y坐标超出顶部时
                        if (penPointMax.Y <= div.DisplayRectangle.Y)
                        {
                            penPointMax.Y = div.DisplayRectangle.Y;
                        }
                        //当X对应的Y坐标超出底部时
                        if (penPointMax.Y >= div.DisplayRectangle.Bottom)
                        {
                            penPointMax.Y = div.DisplayRectangle.Bottom;
                        }
                        //当X对应的Y坐标超出顶部时
                        if (penPointMin.Y <= div.DisplayRectangle.Y)
                        {
                            penPointMin.Y = div.DisplayRectangle.Y;
                        }
                        //当X对应的Y坐标超出底部时
                        if (penPointMin.Y >= div.DisplayRectangle.Bottom)
                        {
                            penPointMin.Y = div.DisplayRectangle.Bottom;
                        }

                        g.DrawLine(GetPen(fillColor, penWidth, DashStyle.Solid), penPointMax, penPointMin);
                        break;
                    case BarStyle.Bar:
                        var vEmptyFlag = dr[shape.EmptyFlag];
                        // Without an EmptyFlag value, an upward bar is drawn hollow (filled with
                        // the area background, then outlined) unless its colour equals DownColor.
                        // A downward bar is filled solid.
                        if (vEmptyFlag is DBNull)
                        {
                            if (xScalePixel >= 3)
                            {
                                // A zero-height bar would be invisible as a rectangle, so it is
                                // drawn as a one-pixel horizontal line across the bar width.
                                if (rect.Height == 0)
                                {

                                    g.DrawLine(GetPen(fillColor, 1, DashStyle.Solid),
                                        rect.X, rect.Y, rect.Right, rect.Y);
                                }
                                else
                                {
                                    if (penPointMin.Y >= penPointMax.Y)
                                    {
                                        if (fillColor == shape.DownColor)
                                        {
                                            g.FillRectangle(GetBrush(fillColor), rect);
                                        }
                                        else
                                        {
                                            g.FillRectangle(GetBrush(div.BackColor), rect);
                                        }

                                        g.DrawRectangle(GetPen(fillColor, 1, DashStyle.Solid),
                                            rect.X, rect.Y,
                                            rect.Width, rect.Height);
                                    }
                                    else
                                    {
                                        g.FillRectangle(GetBrush(fillColor), rect);
                                    }
                                }
                            }
                            else
                            {
                                g.DrawLine(GetPen(fillColor, 1, DashStyle.Solid),
                                    rect.X, rect.Y,
                                    rect.X, rect.Y + rect.Height);
                            }
                        }
                        else
                        {
                            if (xScalePixel >= 3)
                            {
                                if (rect.Height == 0)
                                {
                                    g.DrawLine(GetPen(fillColor, 1, DashStyle.Solid),
                                        rect.X, rect.Y, rect.Right, rect.Y);
                                }
                                else
                                {
                                    // With EmptyFlag present, its boolean value alone decides the
                                    // style: true draws an outline only, false draws a filled box,
                                    // whatever the direction.
                                    if (Convert.ToBoolean(vEmptyFlag))
                                    {
                                        g.DrawRectangle(GetPen(fillColor, 1, DashStyle.Solid),
                                                rect.X, rect.Y,
                                                rect.Width, rect.Height);
                                    }
                                    else
                                    {
                                        g.FillRectangle(GetBrush(fillColor), rect);
                                    }
                                }
                            }
                            else
                            {
                                g.DrawLine(GetPen(fillColor, 1, DashStyle.Solid),
                                    rect.X, rect.Y,
                                    rect.X, rect.Y + rect.Height);
                            }
                        }

                        break;
                }

                if (shape.IsSelected)
                {
                    // Selection is cleared while drawing once the mouse has left the control, so
                    // the highlight disappears on the next paint.
                    if (_mouseLeave)
                    {
                        shape.IsSelected = false;
                    }
                    else
                    {
                        // Highlight squares go on every k-th record only, with k = visible records
                        // / 30 and a minimum of 2. For example, 300 visible records mark every
                        // 10th record. Squares outside the plot band (below the title, above the X
                        // scale) are skipped.
                        int penCenterRadiusValid = GetMaxVisibleRecord() / 30;
                        if (penCenterRadiusValid < 2)
                        {
                            penCenterRadiusValid = 2;
                        }
                        if (n % penCenterRadiusValid == 0)
                        {
                            if (GetY(div.DivID, yValue, shape, div) >= div.DisplayRectangle.Y + div.TitleHeight &&
                                GetY(div.DivID, yValue, shape, div) <= div.DisplayRectangle.Bottom - div.XScale.Height)
                            {
                                RectangleF rectCenter = new RectangleF((int)nPixX - 3, GetY(div.DivID, yValue, shape, div) - 3, 6, 6);
                                g.FillRectangle(GetBrush(shape.DownColor), rectCenter);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws one OHLC record. A negative x means the X is computed from the index. A
        /// non-negative max replaces the area's value range when converting the body height to
        /// pixels.
        /// </summary>
        private void _drawCandle(Graphics g, ChartDiv div, CandleShape shape, int n, MyDataRow row = null, float x = -1, double max = -1)
        {
            var dr = row ?? dataSource.Rows[n];
            float nPixX = x < 0f ? GetX(n) : x;
            var vOpen = dr[shape.OpenField];
            var vHigh = dr[shape.HighField];
            var vLow = dr[shape.LowField];
            var vClose = dr[shape.CloseField];

            // A candle is drawn only when all four prices are present. One missing price skips the
            // record, including its selection marker.
            if (!(vOpen is DBNull) &&
                !(vHigh is DBNull) &&
                !(vLow is DBNull) &&
                !(vClose is DBNull))
            {
                double valueOpen = Convert.ToDouble(vOpen);
                double valueHigh = Convert.ToDouble(vHigh);
                double valueLow = Convert.ToDouble(vLow);
                double valueClose = Convert.ToDouble(vClose);
                //获取绘图区域高度
                int workSpaceHeight = GetWorkSpaceY(div.DivID, div);
                if (workSpaceHeight > 0)
                {
                    //获取各Y值对应的坐标位置
                    float highY = GetY(div.DivID, valueHigh, shape, div);
                    float openY = GetY(div.DivID, valueOpen, shape, div);
                    float lowY = GetY(div.DivID, valueLow, shape, div);
                    float closeY = GetY(div.DivID, valueClose, shape, div);
                    var srcClr = Color.Empty;
                    var _flag = dr[shape.ColorFlag];
                    if (!(_flag is DBNull))
                    {
                        // The candle ColorFlag is a comma-separated text of four integers, passed
                        // in order as alpha, red, green and blue. Empty items are dropped before
                        // the four are read.
                        string[] arrColor = _flag.ToString().Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                        srcClr = Color.FromArgb(Convert.ToInt32(arrColor[0]), Convert.ToInt32(arrColor[1]), Convert.ToInt32(arrColor[2]), Convert.ToInt32(arrColor[3]));
                    }

                    // threePxToOne is the gap between candles, and the body width is xScalePixel
                    // minus it. For example, 4 pixels per record gives a gap of 1 and a body of 3.
                    // Between 5 and 13 pixels the gap is 2, from 14 pixels on it is 4.
                    float threePxToOne;
                    if (xScalePixel <= 3)
                    {
                        threePxToOne = 0;
                    }
                    else if (xScalePixel < 5)
                    {
                        threePxToOne = xScalePixel - 3;
                    }
                    else if (xScalePixel < 14)
                    {
                        threePxToOne = 2.0F;
                    }
                    else
                    {
                        threePxToOne = 4.0F;
                    }

                    if (valueOpen <= valueClose)//当开盘值小于或等于收盘值时为涨
                    {

                        //最小高度设为1
                        float rectHeight = 0f;

                        if (valueClose - valueOpen != 0)
                        {
                            // The body height is scaled from price to pixels. For example, close -
                            // open = 2, a range of 100 and a 300-pixel work space give a 6-pixel
                            // body. The range is the area's max minus min for this shape's Z
                            // order, unless max is given.
                            rectHeight = (float)((valueClose - valueOpen) / ((max < 0) ? (div.MaxValue[shape.ZOrder] - div.MinValue[shape.ZOrder]) : max) * workSpaceHeight);
                        }
                        else
                        {
                            rectHeight = 0f;
                        }

                        // A nonzero body thinner than one pixel is raised to 1 so it stays
                        // visible. An up candle with open equal to close keeps height 0.
                        if (rectHeight < 1 && rectHeight != 0)
                        {
                            rectHeight = 1f;
                        }

                        //实体矩形
                        RectangleF rect = new RectangleF(nPixX - (xScalePixel - threePxToOne) / 2, closeY, xScalePixel - threePxToOne, rectHeight);
                        //绘制矩形的上下边线
                        Color srcUpClr = Color.Empty;  //涨上边线颜色
                        Color srcDownClr = Color.Empty;   //涨下边线颜色
                        // A candle with open equal to close takes MidColor, overriding any
                        // ColorFlag colour.
                        if (valueOpen == valueClose)
                        {
                            srcClr = shape.MidColor;
                        }
                        // Without a row colour, the wick uses MidUpColor and the body uses
                        // UpColor. A row colour paints both parts the same.
                        if (srcClr == Color.Empty)
                        {
                            srcUpClr = shape.MidUpColor;
                            srcDownClr = shape.UpColor;
                        }
                        else
                        {
                            srcUpClr = srcClr;
                            srcDownClr = srcClr;
                        }

                        switch (shape.CandleStyle)
                        {
                            case CandleStyle.Standard:
                                #region << 不需要设置矩形上下边线颜色时 >>
                                // An up candle's body is only outlined, with four separate lines,
                                // and left unfilled. Wicks run from high to close and from open to
                                // low so they stop at the body edges.
                                if (xScalePixel >= 3)
                                {
                                    Pen pen = GetPen(srcUpClr, 1, DashStyle.Solid);
                                    g.DrawLine(pen, nPixX, highY, nPixX, closeY);
                                    g.DrawLine(pen, nPixX, openY, nPixX, lowY);
                                    pen = GetPen(srcDownClr, 1, DashStyle.Solid);
                                    g.DrawLine(pen, rect.X, rect.Y, rect.Right, rect.Y);
                                    g.DrawLine(pen, rect.X, rect.Y, rect.X, rect.Bottom);
                                    g.DrawLine(pen, rect.X, rect.Bottom, rect.Right, rect.Bottom);
                                    g.DrawLine(pen, rect.Right, rect.Y, rect.Right, rect.Bottom);
                                }
                                else
                                {
                                    g.DrawLine(GetPen(srcDownClr, 1, DashStyle.Solid),
                                        nPixX, highY,
                                        nPixX, lowY);
                                }
                                #endregion
                                break;
                            case CandleStyle.American:
                                // The American style draws a high-low bar with the open tick to
                                // the left and the close tick to the right, each a quarter of the
                                // record spacing long.
                                g.DrawLine(GetPen(srcDownClr, 1, DashStyle.Solid),//垂线
                                    nPixX, GetY(div.DivID, valueHigh, shape, null),
                                    nPixX, GetY(div.DivID, valueLow, shape, null));
                                g.DrawLine(GetPen(srcDownClr, 1, DashStyle.Solid),//开仓线
                                    nPixX - xScalePixel / 4, GetY(div.DivID, valueOpen, shape, null),
                                    nPixX, GetY(div.DivID, valueOpen, shape, null));
                                g.DrawLine(GetPen(srcDownClr, 1, DashStyle.Solid),//平仓线
                                    nPixX, GetY(div.DivID, valueClose, shape, null),
                                    nPixX + xScalePixel / 4, GetY(div.DivID, valueClose, shape, null));
                                break;
                        }
                    }
                    else//否则为跌
                    {
                        //最小高度设为1
                        float rectHeight = 0F;

                        if (valueOpen - valueClose != 0)
                        {
                            rectHeight = (float)((valueOpen - valueClose) / ((max < 0) ? (div.MaxValue[shape.ZOrder] - div.MinValue[shape.ZOrder]) : max) * workSpaceHeight);
                        }
                        else
                        {
                            // A down candle's body is never thinner than 1 pixel. Unlike the up
                            // branch, open equal to close also gets height 1.
                            rectHeight = 1f;
                        }

                        if (rectHeight < 1)
                        {
                            rectHeight = 1f;
                        }

                        //实体矩形
                        RectangleF rect = new RectangleF(nPixX - (xScalePixel - threePxToOne) / 2, openY, xScalePixel - threePxToOne, rectHeight);
                        //绘制矩形的上下边线
                        Color srcUpClr = Color.Empty;  //跌上边线颜色
                        Color srcDownClr = Color.Empty;   //跌下边线颜色
                        if (srcClr == Color.Empty)
                        {
                            srcUpClr = shape.MidDownColor;
                            srcDownClr = shape.DownColor;
                        }
                        else
                        {
                            srcUpClr = srcClr;
                            srcDownClr = srcClr;
                        }

                        switch (shape.CandleStyle)
                        {
                            case CandleStyle.Standard:
                                #region << 不需要设置矩形上下边线颜色时 >>
                                if (xScalePixel >= 3)
                                {
                                    Pen pen = GetPen(srcUpClr, 1, DashStyle.Solid);
                                    g.DrawLine(pen,
                                        nPixX, highY,
                                        nPixX, openY);
                                    g.DrawLine(pen,
                                        nPixX, closeY,
                                        nPixX, lowY);
                                    // A down candle's body is filled solid, which distinguishes it
                                    // from the hollow up body.
                                    g.FillRectangle(GetBrush(srcDownClr), rect);
                                }
                                else
                                {
                                    g.DrawLine(GetPen(srcDownClr, 1, DashStyle.Solid),
                                        nPixX, highY,
                                        nPixX, lowY);
                                }

                                #endregion
                                break;
                            case CandleStyle.American:
                                g.DrawLine(GetPen(srcDownClr, 1, DashStyle.Solid),//垂线
                                    nPixX, GetY(div.DivID, valueHigh, shape, null),
                                    nPixX, GetY(div.DivID, valueLow, shape, null));
                                g.DrawLine(GetPen(srcDownClr, 1, DashStyle.Solid),//开仓线
                                    nPixX - xScalePixel / 4, GetY(div.DivID, valueOpen, shape, null),
                                    nPixX, GetY(div.DivID, valueOpen, shape, null));
                                g.DrawLine(GetPen(srcDownClr, 1, DashStyle.Solid),//平仓线
                                    nPixX, GetY(div.DivID, valueClose, shape, null),
                                    nPixX + xScalePixel / 4, GetY(div.DivID, valueClose, shape, null));
                                break;

                        }
                    }

                    if (shape.IsSelected)
                    {
                        if (_mouseLeave)
                        {
                            shape.IsSelected = false;
                        }
                        else
                        {
                            int penCenterRadiusValid = GetMaxVisibleRecord() / 30;
                            // This candle version raises a step below 2 to 3, not 2 as bars do. So
                            // with fewer than 60 visible records every third candle is marked.
                            if (penCenterRadiusValid < 2)
                            {
                                penCenterRadiusValid = 3;
                            }
                            if (n % penCenterRadiusValid == 0)
                            {
                                if (!(dr[shape.OpenField] is DBNull) && !(dr[shape.HighField] is DBNull) && !(dr[shape.LowField] is DBNull) && !(dr[shape.CloseField] is DBNull))
                                {
                                    if (GetY(div.DivID, valueClose, shape, div) >= div.DisplayRectangle.Y + div.TitleHeight &&
                                        GetY(div.DivID, valueClose, shape, div) <= div.DisplayRectangle.Bottom - div.XScale.Height)
                                    {
                                        // This square's top edge sits at the close Y, so it hangs
                                        // below the close rather than being centred on it.
                                        RectangleF rectCenter = new RectangleF((int)nPixX - 3, GetY(div.DivID, valueClose, shape, div), 6, 6);
                                        g.FillRectangle(GetBrush(Color.White), rectCenter);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds the segment linking this record to the previous non-null record of the same shape
        /// to gp. The caller strokes gp, so nothing is drawn directly here except selection
        /// squares.
        /// </summary>
        private void _drawLine(Graphics g,
                                      GraphicsPath gp,
                                      ChartDiv div,
                                      LineShape shape,
                                      int imageHeight,
                                      int n,
                                      MyDataRow row = null,
                                      float nPixX = -1)
        {
            var dr = row == null ? dataSource.Rows[n] : row;
            PointF pt1 = new PointF();
            PointF pt2 = new PointF();
            float x = nPixX < 0 ? GetX(n) : nPixX;
            if (!(dr[shape.ShapeID] is DBNull))
            {
                double y = Convert.ToDouble(dr[shape.ShapeID]);

                // With only one row in the data there is no neighbour, so a short horizontal stub
                // about half the record spacing wide is added at the value.
                if (dataSource.Rows.Count == 1)
                {
                    pt1 = new PointF((int)x - (int)(xScalePixel / 4f), GetY(div.DivID, y, shape, div));
                    pt2 = new PointF((int)x - (int)(xScalePixel / 4f) + ((int)(xScalePixel / 4)) * 2 + 1, GetY(div.DivID, y, shape, div));
                }
                else
                {
                    MyDataRow nerbyRow = null;
                    double val = 0;
                    // The search goes back to one record before the first visible one, so the line
                    // enters the view from its left edge. It stops at the first record that has a
                    // value.
                    for (int j = n - 1; j >= Math.Max(0, firstVisibleRecord - 1); j--)
                    {
                        var row1 = dataSource.Rows[j];
                        var strDt = row1[XScaleField].ToString();
                        if (!(row1[shape.ShapeID] is DBNull))
                        {
                            float nPixX1 = GetX(j);
                            val = Convert.ToDouble(row1[shape.ShapeID]);
                            pt1 = new PointF((int)nPixX1, GetY(div.DivID, val, shape, div));
                            // When the previous value is more than one record back, a horizontal
                            // run is first added at that old value up to the current X. The final
                            // segment is then a vertical step at the current record, so gaps draw
                            // as steps rather than slopes.
                            if (j != n - 1)
                            {
                                float nPixX2 = GetX(n);
                                pt2 = new PointF((int)nPixX2, GetY(div.DivID, val, shape, div));

                                // A segment is added only if both ends fall vertically within the
                                // plot band, with one pixel of slack. A segment with either end
                                // outside is dropped entirely, not clipped.
                                if (pt1.Y <= imageHeight - div.XScale.Height + 1 &&
                                    pt1.Y >= div.DisplayRectangle.Y + div.TitleHeight - 1 &&
                                    pt2.Y < imageHeight - div.XScale.Height + 1
                                    && pt2.Y >= div.DisplayRectangle.Y + div.TitleHeight - 1
                                    )
                                {
                                    gp.AddLine(pt1, pt2);
                                }

                                pt1 = new PointF((int)nPixX2, GetY(div.DivID, val, shape, div));
                            }
                            nerbyRow = row1;
                            break;
                        }
                    }

                    pt2 = new PointF((int)x, GetY(div.DivID, y, shape, div));
                    // If no earlier value is found in range, this record contributes no segment. A
                    // single point is not drawn.
                    if (nerbyRow != null)
                    {
                        if (pt1.Y <= imageHeight - div.XScale.Height + 1 &&
                            pt1.Y >= div.DisplayRectangle.Y + div.TitleHeight - 1 &&
                            pt2.Y < imageHeight - div.XScale.Height + 1
                            && pt2.Y >= div.DisplayRectangle.Y + div.TitleHeight - 1)
                        {
                            gp.AddLine(pt1, pt2);
                        }
                    }
                }

                if (shape.IsSelected)
                {
                    if (_mouseLeave)
                    {
                        shape.IsSelected = false;
                    }
                    else
                    {
                        int penCenterRadiusValid = GetMaxVisibleRecord() / 30;
                        // Lines use a minimum step of 1, so with fewer than 30 visible records
                        // every record is marked.
                        if (penCenterRadiusValid < 1)
                        {
                            penCenterRadiusValid = 1;
                        }
                        if (n % penCenterRadiusValid == 0)
                        {
                            if (GetY(div.DivID, y, shape, div) >= div.DisplayRectangle.Y + div.TitleHeight &&
                                GetY(div.DivID, y, shape, div) <= div.DisplayRectangle.Bottom - div.XScale.Height)
                            {
                                RectangleF rectCenter = new RectangleF((int)x - 3, GetY(div.DivID, y, shape, div) - 3, 6, 6);
                                // The square is also dropped if its top reaches the X scale,
                                // measured from the image height.
                                if (rectCenter.Y < imageHeight - div.XScale.Height)
                                {
                                    g.FillRectangle(GetBrush(shape.LineColor), rectCenter);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Multi-colour counterpart of _drawLine. Segments go into per-colour lists of paths so
        /// each colour can be stroked separately. The ref arguments carry the current colour and
        /// path count from one record to the next.
        /// </summary>
        private void _drawMultiColorLine(Graphics g,
                                                        Dictionary<Color, List<GraphicsPath>> gpDic,
                                                        ChartDiv div,
                                                        LineShape shape,
                                                        int imageHeight,
                                                        int n,
                                                        ref Color lastLineClr,
                                                        ref int lastRawGpListCount,
                                                        ref int listCount,
                                                        MyDataRow row = null,
                                                        float nPixX = -1)
        {
            if (!shape.UseMultiColor) return;
            var dr = row == null ? dataSource.Rows[n] : row;
            PointF pt1 = new PointF();
            PointF pt2 = new PointF();
            float x = nPixX < 0 ? GetX(n) : nPixX;
            var v = dr[shape.ShapeID];
            if (!(v is DBNull))
            {
                var vColor = dr[shape.MultiColorFlag];//单条线颜色
                // The row colour is a packed ARGB integer in MultiColorFlag. Without one, the
                // shape's LineColor is used. Each colour gets its list the first time it appears.
                Color clr = vColor is DBNull ? shape.LineColor : Color.FromArgb(Convert.ToInt32(vColor));
                if (!gpDic.ContainsKey(clr))
                {
                    gpDic.Add(clr, new List<GraphicsPath>());
                }

                double y = Convert.ToDouble(v);

                if (dataSource.Rows.Count == 1)
                {
                    pt1 = new PointF((int)x - (int)(xScalePixel / 4f), GetY(div.DivID, y, shape, div));
                    pt2 = new PointF((int)x - (int)(xScalePixel / 4f) + ((int)(xScalePixel / 4)) * 2 + 1, GetY(div.DivID, y, shape, div));
                }
                else
                {
                    MyDataRow nerbyRow = null;
                    double val = 0;
                    for (int j = n - 1; j >= Math.Max(0, firstVisibleRecord - 1); j--)
                    {
                        var row1 = dataSource.Rows[j];
                        var vShapeId = row1[shape.ShapeID];
                        if (!(vShapeId is DBNull))
                        {
                            float nPixX1 = GetX(j);
                            val = Convert.ToDouble(vShapeId);
                            pt1 = new PointF((int)nPixX1, GetY(div.DivID, val, shape, div));
                            if (j != n - 1)
                            {
                                float nPixX2 = GetX(n);
                                pt2 = new PointF((int)nPixX2, GetY(div.DivID, val, shape, div));

                                if (pt1.Y <= imageHeight - div.XScale.Height + 1 &&
                                    pt1.Y >= div.DisplayRectangle.Y + div.TitleHeight - 1 &&
                                    pt2.Y < imageHeight - div.XScale.Height + 1
                                    && pt2.Y >= div.DisplayRectangle.Y + div.TitleHeight - 1)
                                {
                                    // A segment extends the newest path of its colour only while
                                    // the colour and both counters still match the previous
                                    // segment. Otherwise a new path is started and the colour and
                                    // counters are updated.
                                    if (clr == lastLineClr && lastRawGpListCount == listCount)
                                    {
                                        var gpList = gpDic[clr];
                                        if (gpList.Count > 0)
                                            gpList[gpList.Count - 1].AddLine(pt1, pt2);
                                    }
                                    else
                                    {
                                        var gp = new GraphicsPath();
                                        gp.AddLine(pt1, pt2);
                                        gpDic[clr].Add(gp);
                                        lastLineClr = clr;
                                        lastRawGpListCount = listCount++;
                                    }
                                }

                                pt1 = new PointF((int)nPixX2, GetY(div.DivID, val, shape, div));
                            }
                            nerbyRow = row1;
                            break;
                        }
                    }

                    pt2 = new PointF((int)x, GetY(div.DivID, y, shape, div));
                    if (nerbyRow != null)
                    {
                        if (pt1.Y <= imageHeight - div.XScale.Height + 1 &&
                                                pt1.Y >= div.DisplayRectangle.Y + div.TitleHeight - 1 &&
                                                pt2.Y < imageHeight - div.XScale.Height + 1
                            && pt2.Y >= div.DisplayRectangle.Y + div.TitleHeight - 1)
                        {
                            if (clr == lastLineClr && lastRawGpListCount == listCount)
                            {
                                var gpList = gpDic[clr];
                                if (gpList.Count > 0)
                                    gpList[gpList.Count - 1].AddLine(pt1, pt2);
                            }
                            else
                            {
                                var gp = new GraphicsPath();
                                gp.AddLine(pt1, pt2);
                                gpDic[clr].Add(gp);
                                lastLineClr = clr;
                                lastRawGpListCount = listCount++;
                            }
                        }
                    }
                }

                if (shape.IsSelected)
                {
                    if (_mouseLeave)
                    {
                        shape.IsSelected = false;
                    }
                    else
                    {
                        int penCenterRadiusValid = GetMaxVisibleRecord() / 30;
                        if (penCenterRadiusValid < 1)
                        {
                            penCenterRadiusValid = 1;
                        }
                        if (n % penCenterRadiusValid == 0)
                        {
                            if (GetY(div.DivID, y, shape, div) >= div.DisplayRectangle.Y + div.TitleHeight &&
                                GetY(div.DivID, y, shape, div) <= div.DisplayRectangle.Bottom - div.XScale.Height)
                            {
                                RectangleF rectCenter = new RectangleF((int)x - 3, GetY(div.DivID, y, shape, div) - 3, 6, 6);
                                if (rectCenter.Y < imageHeight - div.XScale.Height)
                                {
                                    g.FillRectangle(GetBrush(shape.LineColor), rectCenter);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Collects this record's start and end points for a two-point line. Either point may be
        /// null when its field is missing. The collector pairs them, so nothing is drawn here.
        /// </summary>
        private void _drawLines2p(Graphics g,
                                         GraphicsPathByLineCollector multiColorLks,
                                         ChartDiv div,
                                         LineBy2pShape shape,
                                         int imageHeight,
                                         int n,
                                         MyDataRow row = null,
                                         float nPixX = -1)
        {
            var dr = row == null ? dataSource.Rows[n] : row;
            PointF? pt1 = null;
            PointF? pt2 = null;
            float x = nPixX < 0 ? GetX(n) : nPixX;
            var vShape = dr[shape.ShapeID];
            if (!(vShape is DBNull))
            {
                double y = Convert.ToDouble(vShape);
                pt1 = new PointF(x, GetY(div.DivID, y, shape, div));
            }
            var vEndPointFlag = dr[shape.EndPointFlag];
            if (!(vEndPointFlag is DBNull))
            {
                double y = Convert.ToDouble(vEndPointFlag);
                pt2 = new PointF(x, GetY(div.DivID, y, shape, div));
            }

            multiColorLks.AddPointsOfSameRow(pt1, pt2);
        }

        private void _drawMarksSigns(Graphics g, ChartDiv div, MarkShape shape, int n, MyDataRow row = null, float nPixX = -1)
        {
            var dr = row ?? dataSource.Rows[n];
            // A hide predicate, when set, suppresses the mark for this record before any value is
            // read.
            if (shape.IsHideMark?.Invoke(n, dr) ?? false)
            {
                return;
            }
            var vShape = dr[shape.ShapeID];
            if (!(vShape is DBNull))
            {
                MarkStyle ms = shape.MarkStyle;
                // Both text styles are drawn by _drawTextMarks and return before the value is
                // converted, so they never build a marker path.
                if (ms == MarkStyle.Text)
                {
                    _drawTextMarks(g, div, shape, n, dr);
                    return;
                }
                if (ms == MarkStyle.TextWithoutPoint)
                {
                    _drawTextMarks(g, div, shape, n, dr, false);
                    return;
                }
                double shapeValue = Convert.ToDouble(vShape);
                Color markerColor = shape.MarkColor;//符号颜色
                float nPixX1 = nPixX < 0 ? GetX(n) : nPixX;//符号X坐标:根据序列号求X坐标
                GraphicsPath gp = LbCommon.GetSignalMarkShape(nPixX1, GetY(div.DivID, shapeValue, shape, div), xScalePixel, ms);//生成路径
                Color fillColor = Color.Empty;  //颜色:空
                // A selected mark is filled in full MarkColor. Otherwise, or once the mouse has
                // left, it is filled with alpha 100 of 255, and the outline always stays opaque.
                if (shape.IsSelected)
                {
                    if (_mouseLeave)
                    {
                        shape.IsSelected = false;
                    }
                    else
                    {
                        fillColor = markerColor;
                    }
                }
                if (fillColor == Color.Empty)  //如空
                {
                    fillColor = Color.FromArgb(100, markerColor); //设默认颜色:半透明
                }
                g.FillPath(GetBrush(fillColor), gp);//填充路径
                g.DrawPath(GetPen(markerColor, 1, DashStyle.Solid), gp);//画出路径
                // The path is built for each record and disposed right after drawing.
                gp.Dispose();
            }
        }

        /// <summary>
        /// 画文本标志
        /// </summary>
        /// <param name="g"></param>
        /// <param name="div"></param>
        /// <param name="shape"></param>
        /// <param name="n"></param>
        private void _drawTextMarks(Graphics g, ChartDiv div, MarkShape shape, int n, MyDataRow row, bool pointOption = true)
        {
            // Draws the description text centred on the record's X. With pointOption, a one-pixel
            // yellow dot marks the value and the text starts 3 pixels below it.
            var vDesc = row[shape.DescField];
            if (vDesc is DBNull)
            {
                return;
            }
            var strDesc = vDesc?.ToString();
            // Null or empty descriptions draw nothing, not even the point.
            if (strDesc != null && strDesc != string.Empty)
            {
                var shapeValue = Convert.ToDouble(row[shape.ShapeID]); ;
                float nPixX = GetX(n);
                Font ft = shape.Font;
                SizeF size = g.MeasureString(strDesc, ft);
                float yPix = GetY(div.DivID, shapeValue, shape, null);
                float markPointX;
                float textY;
                if (pointOption)
                {
                    g.DrawRectangle(GetPen(Color.Yellow, 1, DashStyle.Solid), nPixX - 0.5f, yPix, 1, 1);
                    markPointX = nPixX - size.Width / 2f;
                    textY = yPix + 3;
                }
                else
                {
                    markPointX = nPixX - size.Width / 2f;
                    textY = yPix;
                }

                g.DrawString(strDesc,
                               ft,
                               GetBrush(shape.MarkColor),
                               markPointX,
                               textY);
            }
        }

        #endregion

    }
    #endregion
}
