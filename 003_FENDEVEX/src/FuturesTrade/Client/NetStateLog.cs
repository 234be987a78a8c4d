namespace FuturesTrade.Client
{
    /// <summary>
    /// One line of the network-state log (connection changes of the trade and market lines).
    /// </summary>
    public class NetStateLog
    {
        /// <summary>Time of the change, written as "yyyy年M月d日 HH时mm分ss秒".</summary>
        public string CurTime { get; set; }

        public string TypeName { get; set; }

        public string StateType { get; set; }

        public string Content { get; set; }
    }

    /// <summary>
    /// One run of the program: when it started and how many seconds it ran.
    /// </summary>
    public class RunningInfo
    {
        public string RunningTime { get; set; }

        public int CurTimeSec { get; set; }
    }

    /// <summary>
    /// Shows or hides the toolbar button of a plot (message LoadPlotChart).
    /// </summary>
    public class BarToolPara
    {
        /// <summary>The plot whose button is meant; its type is the button's Tag.</summary>
        public object ParaName { get; set; }

        public bool ParaVisible { get; set; }
    }
}
