/*
 * Holds the application's runtime status flags. The market-recording flag and the three TCP
 * logging flags are loaded from Settings.Default and written back with Save whenever a setter
 * changes them. StopMarketData and SysRunStatus live only in memory.
 */
using FENDEVEX.Hosting;
using FENDEVEX.Main.Properties;

namespace FENDEVEX.Main
{
    public class StatusServiceImp : IStatusService
    {
        private bool recordMarketData;
        private bool logEnabledForTradeTcp;
        private bool logEnabledForMarketTcp;
        private bool logEnabledForHistoryTcp;

        public StatusServiceImp()
        {
            InitStatus();
        }



        /// <summary>
        /// Can be called again to reload the persisted flags; it also resets StopMarketData to
        /// false and the run status to 初始化.
        /// </summary>
        public void InitStatus()
        {
            var setting = Settings.Default;
            StopMarketData = false;
            recordMarketData = setting.IsRecordMarketData;
            SysRunStatus = FENDEVEX.Hosting.EnumSysStatus.初始化;
            logEnabledForTradeTcp = setting.LogEnabledForTradeTcp;
            logEnabledForMarketTcp = setting.LogEnabledForMarketTcp;
            logEnabledForHistoryTcp = setting.LogEnabledForHistoryTcp;
        }



        #region Market Data

        public bool StopMarketData { get; set; }

        public bool RecordMarketData
        {
            get { return recordMarketData; }
            set
            {
                // Returning on an unchanged value skips the Save call, so assigning the same value
                // again does not rewrite the settings; the three logging setters below follow the
                // same pattern.
                if (recordMarketData == value) return;
                recordMarketData = value;
                Settings.Default.IsRecordMarketData = value;
                // Save persists the value, so a later InitStatus, including one in a later run,
                // starts from it.
                Settings.Default.Save();
            }
        }

        #endregion



        #region System Status

        public FENDEVEX.Hosting.EnumSysStatus SysRunStatus { get; set; }

        #endregion


        #region Tcplogs status

        public bool LogEnabledForTradeTcp
        {
            get { return logEnabledForTradeTcp; }
            set
            {
                if (logEnabledForTradeTcp == value) return;
                logEnabledForTradeTcp = value;
                Settings.Default.LogEnabledForTradeTcp = value;
                Settings.Default.Save();
            }
        }

        public bool LogEnabledForMarketTcp
        {
            get { return logEnabledForMarketTcp; }
            set
            {
                if (logEnabledForMarketTcp == value) return;
                logEnabledForMarketTcp = value;
                Settings.Default.LogEnabledForMarketTcp = value;
                Settings.Default.Save();
            }
        }

        public bool LogEnabledForHistoryTcp
        {
            get { return logEnabledForHistoryTcp; }
            set
            {
                if (logEnabledForHistoryTcp == value) return;
                logEnabledForHistoryTcp = value;
                Settings.Default.LogEnabledForHistoryTcp = value;
                Settings.Default.Save();
            }
        }

        #endregion
    }
}
