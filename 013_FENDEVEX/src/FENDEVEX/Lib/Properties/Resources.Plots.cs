/*
 * Each property builds a new 16 by 16 bitmap through Blank on every read, so no two reads share an
 * image and each caller owns the one it gets.
 */
using System.Drawing;

namespace FENDEVEX.Lib.Properties
{
    /// <summary>The drawing tools' toolbar icons: blank placeholders (the image files are not in the tree).</summary>
    public static partial class Resources
    {
        /// <summary>
        /// These properties are named by drawing tool and are read by the tools' PlotImage icons.
        /// </summary>
        internal static Bitmap 三角形 => Blank();
        internal static Bitmap 上箭头 => Blank();
        internal static Bitmap 下箭头 => Blank();
        internal static Bitmap 价格 => Blank();
        internal static Bitmap 周期线 => Blank();
        internal static Bitmap 斐波那契时间序列 => Blank();
        internal static Bitmap 时间尺 => Blank();
        internal static Bitmap 椭圆 => Blank();
        internal static Bitmap 正弦线 => Blank();
        internal static Bitmap 水平线 => Blank();
        internal static Bitmap 波浪尺 => Blank();
        internal static Bitmap 甘氏线 => Blank();
        internal static Bitmap 百分比线 => Blank();
        internal static Bitmap 矩形 => Blank();
        internal static Bitmap 竖线 => Blank();
        internal static Bitmap 线性回归带 => Blank();
        internal static Bitmap 线段 => Blank();
        internal static Bitmap 趋势线 => Blank();
        internal static Bitmap 通道线 => Blank();
        internal static Bitmap 阻速线 => Blank();
        internal static Bitmap 黄金率 => Blank();
    }
}
