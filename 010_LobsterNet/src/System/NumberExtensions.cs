namespace System
{
    /// <summary>
    /// 数值扩展
    /// 打开：x10000万、x10000亿
    /// </summary>
    public static class NumberExtensions
    {
        
        /// <summary>
        /// Builds a format string with a decimals, e.g. 2 gives "0.00". Zero or negative gives "0".
        /// </summary>
        private static string DigitCountToString(int a)
        {
            var s = a > 0 ? "0." : "0";
            while (a > 0)
            {
                s += "0";
                a--;
            }
            return s;
        }
        /// <summary>把数字转换成带单位的形式</summary>
        /// <param name="numberValue">数值, 如: 123234245</param>
        /// <param name="digitCount">格式字符串</param>
        /// <returns>12323.42万</returns>
        private static string ConvertByBiggerUnit(dynamic numberValue, string digitCount)
        {
            dynamic value;
            // The absolute value only picks the unit; the division below still uses numberValue,
            // so the sign stays in the text.
            if (numberValue >= 0)
                value = numberValue;
            else
                value = -numberValue;

            string result = string.Empty;

            // Bands: below 10^4 plain, below 10^8 万, below 10^12 亿, else 万亿. 123234245 is in the 万
            // band and is divided by 10000 to 12323.4245.
            if (value < 10000)
            {
                result = numberValue.ToString(digitCount);
            }
            else if (value < 100000000)
            {
                result = (numberValue / 10000).ToString(digitCount) + "万";
            }
            else if (value < 1000000000000)
            {
                result = (numberValue / 100000000).ToString(digitCount) + "亿";
            }
            else
            {
                result = (numberValue / 1000000000000).ToString(digitCount) + "万亿";
            }

            return result;
        }

        /// <summary>把数字转换成带单位的形式</summary>
        /// <param name="v">数值, 如: 123234245.23</param>
        /// <param name="digit">小数点位数,值(0~5)</param>
        /// <returns>12323.42万</returns>
        public static string ToStringByBiggerUnit(this decimal v, int digit)
        {
            return ConvertByBiggerUnit(v, DigitCountToString(digit));
        }

        /// <summary>把数字转换成带单位的形式</summary>
        /// <param name="v">数值, 如: 123234245.23</param>
        /// <param name="digit">小数点位数,值(0~5)</param>
        /// <returns>12323.42万</returns>
        public static string ToStringByBiggerUnit(this double v, int digit)
        {
            return ConvertByBiggerUnit(v, DigitCountToString(digit));
        }

        /// <summary>把数字转换成带单位的形式</summary>
        /// <param name="v">数值, 如: 123234245.23f</param>
        /// <param name="digit">小数点位数,值(0~5)</param>
        /// <returns>12323.42万</returns>
        public static string ToStringByBiggerUnit(this float v, int digit)
        {
            return ConvertByBiggerUnit(v, DigitCountToString(digit));
        }

        /// <summary>把数字转换成带单位的形式</summary>
        /// <param name="v">数值, 如: 12323424</param>
        /// <param name="digit">小数点位数,值(0~5)</param>
        /// <returns>1232.34万</returns>
        public static string ToStringByBiggerUnit(this int v, int digit)
        {
            // Cast to double so the division under dynamic is not integer division; an int divided
            // by 10000 would otherwise drop the fraction before formatting.
            return ConvertByBiggerUnit((double)v, DigitCountToString(digit));
        }

        /// <summary>把数字转换成带单位的形式</summary>
        /// <param name="v">数值, 如: 123234245L</param>
        /// <param name="digit">小数点位数,值(0~5)</param>
        /// <returns>12323.42万</returns>
        public static string ToShortString(this long v, int digit)
        {
            return ConvertByBiggerUnit((double)v, DigitCountToString(digit));
        }
    }
}
