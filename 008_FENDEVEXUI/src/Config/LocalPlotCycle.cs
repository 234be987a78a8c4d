using System;
using System.Linq;
using FENDEVEX.Hosting;
using ML.Common;

namespace FENDEVEX.UI.Config
{
    /// <summary>
    /// 画线周期: the period a saved line was drawn on, read from its Cycle text ("5分钟" gives 5 and
    /// 分钟; a text without a number counts 1).
    /// </summary>
    internal static class LocalPlotCycle
    {
        extension(LocalPlot plot)
        {
            public int TimeValue
            {
                get
                {
                    var digits = new string((plot.Cycle ?? "").TakeWhile(char.IsDigit).ToArray());
                    return digits.Length == 0 ? 1 : int.Parse(digits);
                }
            }

            public EnumTimeUnit TimeUnit
            {
                get
                {
                    Enum.TryParse((plot.Cycle ?? "").TrimStart("0123456789".ToCharArray()).Trim(), out EnumTimeUnit unit);
                    return unit;
                }
            }
        }
    }
}
