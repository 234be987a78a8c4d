/*
 * Parses a trading-hours string into sessions. The entries are split on ',' or ';', each entry on
 * '-' or '~' into open and close, and both times are reduced to HH:mm.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FENDEVEX.Lib.ChartExt
{
    /// <summary>One trading session: open and close as HH:mm.</summary>
    public class Interval
    {
        public string OpenTime { get; set; }
        public string CloseTime { get; set; }
    }

    /// <summary>Reads a product's trading hours ("09:00-10:15,10:30-11:30" or "09:00:00~10:15:00;...").</summary>
    public class IntervalHelper
    {
        public List<Interval> GetProductInterval(string exchangeId, string productId, string allowTradeTime)
        {
            // Null text gives an empty list, and entries without two parts are dropped; exchangeId
            // and productId do not affect the result.
            return (allowTradeTime ?? string.Empty).Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => s.Split('-', '~'))
                .Where(p => p.Length >= 2)
                .Select(p => new Interval { OpenTime = Normal(p[0]), CloseTime = Normal(p[1]) })
                .ToList();
        }

        /// <summary>
        /// "9:00" and "09:00:00" both become "09:00"; text that TimeSpan.Parse rejects throws.
        /// </summary>
        private static string Normal(string time) => TimeSpan.Parse(time.Trim()).ToString(@"hh\:mm");
    }
}
