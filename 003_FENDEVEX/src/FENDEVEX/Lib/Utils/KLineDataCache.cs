using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using ML.Common.Config;

namespace FENDEVEX.Lib.Utils
{
    /// <summary>
    /// K-line data kept on disk between runs: one folder per period under the cache folder. At
    /// exit the files older than the kept span are removed.
    /// </summary>
    public static class KLineDataCache
    {
        internal const string FolderName = "KLineCache";

        /// <summary>Removes cached files older than <paramref name="keep"/>; period -1 means every period.</summary>
        public static void ClearData(int period, TimeSpan keep)
        {
            CacheFiles.Trim(Path.Combine(SystemConfig.CachePath, FolderName), period < 0 ? null : period.ToString(), keep);
        }
    }

    /// <summary>K-line data by volume periods, kept like <see cref="KLineDataCache"/>.</summary>
    public static class VolPeriodKLineDataCache
    {
        internal const string FolderName = "VolKLineCache";

        public static void ClearCache(TimeSpan keep)
        {
            CacheFiles.Trim(Path.Combine(SystemConfig.CachePath, FolderName), null, keep);
        }
    }

    internal static class CacheFiles
    {
        public static void Trim(string root, string subFolder, TimeSpan keep)
        {
            string folder = subFolder == null ? root : Path.Combine(root, subFolder);
            if (!Directory.Exists(folder)) return;
            DateTime oldest = DateTime.Now - keep;
            foreach (var file in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
            {
                if (File.GetLastWriteTime(file) < oldest)
                    File.Delete(file);
            }
        }
    }

    /// <summary>Trading holidays of one exchange.</summary>
    public class CloseDayInfo
    {
        private readonly ConcurrentDictionary<DateTime, string> holidays = new ConcurrentDictionary<DateTime, string>();

        public CloseDayInfo(string exchangeID)
        {
            ExchangeID = exchangeID;
        }

        public string ExchangeID { get; }

        public IDictionary<DateTime, string> GetHolidayDic() => holidays;
    }

    /// <summary>The exchanges' trading holidays known to the client, by exchange.</summary>
    public static class CloseDayManager
    {
        private static readonly ConcurrentDictionary<string, CloseDayInfo> managers = new ConcurrentDictionary<string, CloseDayInfo>();

        public static IDictionary<string, CloseDayInfo> GetManagerDic() => managers;
    }
}
