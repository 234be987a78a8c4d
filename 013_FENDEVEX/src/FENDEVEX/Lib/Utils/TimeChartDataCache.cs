using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace FENDEVEX.Lib.Utils
{
    /// <summary>The time-sharing chart's minute bars of one contract and trading day, kept on disk as JSON.</summary>
    public static class TimeChartDataCache
    {
        /// <summary>Folder of the cache files.</summary>
        public static string Folder { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Cache", "TimeChart");

        private static string FileOf(string exchange, string contract, string tradingDay) =>
            Path.Combine(Folder, string.Join("_", exchange, contract, (tradingDay ?? string.Empty).Replace("-", "")) + ".json");

        /// <summary>The cached bars of the day, or null when there are none.</summary>
        public static List<TimeChartBar> GetDataFromCache(string exchange, string contract, string tradingDay)
        {
            var file = FileOf(exchange, contract, tradingDay);
            try
            {
                return File.Exists(file) ? JsonConvert.DeserializeObject<List<TimeChartBar>>(File.ReadAllText(file)) : null;
            }
            catch (JsonException)
            {
                return null;
            }
        }

        /// <summary>Stores the day's bars; an empty list leaves the cache as it is.</summary>
        public static void WriteTimeChartDataCache(string exchange, string contract, string tradingDay, List<TimeChartBar> bars)
        {
            if (bars == null || bars.Count == 0)
                return;
            Directory.CreateDirectory(Folder);
            File.WriteAllText(FileOf(exchange, contract, tradingDay), JsonConvert.SerializeObject(bars));
        }
    }
}
