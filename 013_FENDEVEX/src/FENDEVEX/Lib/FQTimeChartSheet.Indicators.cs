/*
 * Builds the RSI and KD line paths of the intraday chart and supplies small predicate objects for
 * finding bars and plots. Each path builder is fed bars in order. It turns its running Index into
 * an x coordinate through the owning sheet, turns each indicator value into a y coordinate, and
 * joins that point to the previous point kept in its fields. Index advances once per accepted bar.
 * The filter classes each hold one comparison value and expose a match method that tests an item
 * against it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils.Drawing;

using ML.Common;
using FENDEVEX.Biz;
using FENDEVEX.Biz.Services;
using FENDEVEX.Lib.VModel;
using System.Drawing.Drawing2D;
using FENDEVEX.Hosting;
using FENDEVEX.Formula;

namespace FENDEVEX.Lib
{
    /// <summary>
    /// 行情分时图表
    /// </summary>
    public partial class FQTimeChartSheet : DevExpress.XtraEditors.XtraUserControl, IUIActiveEvent, ISearchProvider, IRefreshProvider,IMessageReceiver, IDataSourceChangedObserver
    {
        private sealed partial class RsiPathBuilder
        {
            internal void AddRsiPoint(TimeChartBar item)
            {
                // Future-dated bars return before Index++, so they take no x slot.
                if (item.MarketDate > DateTime.Now)
                    return;

                PointF rsiPoint = PointF.Empty;
                PointF rsi2Point = PointF.Empty;
                float x = Owner.IndexToX(Index);
                float rsiY = Owner.RsiToY(item.RSIValue);
                float rsi2Y = Owner.RsiToY(item.RSIValue2);

                // NaN becomes 0, and a y of exactly 0 means no point, so both cases leave rsiPoint
                // empty.
                if (float.IsNaN(rsiY))
                    rsiY = 0f;
                if (rsiY != 0f)
                    rsiPoint = new PointF(x, rsiY);
                // A segment is drawn only when both the previous and this point are non-empty.
                if (emptyRSI != PointF.Empty && rsiPoint != PointF.Empty)
                    pathRSI.AddLine(emptyRSI, rsiPoint);
                // The point is stored even when empty, so a gap breaks the line: with values at
                // indexes 3 and 5 and none at 4, no segment joins 3 and 5.
                emptyRSI = rsiPoint;

                if (float.IsNaN(rsi2Y))
                    rsi2Y = 0f;
                if (rsi2Y != 0f)
                    rsi2Point = new PointF(x, rsi2Y);
                if (emptyRSI2 != PointF.Empty && rsi2Point != PointF.Empty)
                    pathRSI2.AddLine(emptyRSI2, rsi2Point);
                emptyRSI2 = rsi2Point;

                Index++;
            }
        }

        /// <summary>
        /// Same chaining as the RSI builder, for the K and D series, which have separate y
        /// mappings.
        /// </summary>
        private sealed class KdPathBuilder
        {
            public FQTimeChartSheet Owner;
            public int Index;
            /// <summary>
            /// Previous K point; PointF.Empty means there is no point to join from.
            /// </summary>
            public PointF emptyK;
            public GraphicsPath pathK;
            public PointF emptyD;
            public GraphicsPath pathD;

            internal void AddKdPoint(TimeChartBar item)
            {
                if (item.MarketDate > DateTime.Now)
                    return;

                PointF kPoint = PointF.Empty;
                PointF dPoint = PointF.Empty;
                float x = Owner.IndexToX(Index);
                float kY = Owner.KToY(item.K);
                float dY = Owner.DToY(item.D);

                if (float.IsNaN(kY))
                    kY = 0f;
                if (float.IsNaN(dY))
                    dY = 0f;
                if (kY != 0f)
                    kPoint = new PointF(x, kY);
                if (dY != 0f)
                    dPoint = new PointF(x, dY);
                if (emptyK != PointF.Empty && kPoint != PointF.Empty)
                    pathK.AddLine(emptyK, kPoint);
                if (emptyD != PointF.Empty && dPoint != PointF.Empty)
                    pathD.AddLine(emptyD, dPoint);
                emptyK = kPoint;
                emptyD = dPoint;

                Index++;
            }
        }

        private sealed class DateBarFilter
        {
            public string value;

            /// <summary>
            /// Both sides are compared as strings in the format from Decode(2200), so dates match
            /// only as finely as that format shows.
            /// </summary>
            internal bool MatchesDate(TimeChartBar p)
            {
                return p.MarketDate.ToString(StringResources.StringLookup.Decode(2200)) == value;
            }
        }

        private sealed class PlotIdFilter
        {
            public string id;

            internal bool MatchesId(LocalPlot p)
            {
                return p.ID == id;
            }
        }

        private sealed class ContractCodeFilter
        {
            public string ContractCode;

            internal bool MatchesContract(LocalPlot p)
            {
                return p.ContractCode == ContractCode;
            }
        }
    }
}

namespace ChartConfig
{
    /// <summary>
    /// Two integer chart settings, defaulting to 0 and 1.
    /// </summary>
    internal class ChartOptions
    {
        public int Mode = 0;
        public int Style = 1;
    }
}
