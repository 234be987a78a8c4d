// Stand-in for the maker's ML.Common library: the members 006 (FENDEVEX.Biz) calls (mlILog, UserTradeLog, IO).
using System.Collections.Generic;
using System.IO;

namespace ML.Common.Log
{
    /// <summary>Error and warning sink that 006's Logger implements.</summary>
    public partial interface mlILog
    {
        void Error(string v);
        void Warn(string v);
    }
}

namespace ML.Common
{
    /// <summary>One entry of the user's trade log (JSON list item).</summary>
    public partial class UserTradeLog
    {
    }
}

/// <summary>
/// User file locations, relative to the working directory like 006's other config files. Declared in the
/// global namespace: a namespace ML.Common.IO exists as well, so a class of that name cannot stand in ML.Common.
/// </summary>
public static partial class IO
{
    public static string PathAlarm => "Instances/AlarmInfo.t";

    public static string PathLocalPlot => "Instances/LocalPlot.t";

    public static bool FileExists(string path) => File.Exists(path);

    /// <summary>Trade logs kept apart from the JSON list; this stand-in keeps none.</summary>
    public static List<ML.Common.UserTradeLog> GetTradeLogs() => new List<ML.Common.UserTradeLog>();
}
