/*
 * Per-user settings stored through ApplicationSettingsBase. Each property reads and writes the
 * base indexer under its own name and casts the stored object to its type. When user.config holds
 * no value for a property, the DefaultSettingValue attribute supplies it. Changes stay in memory
 * until Save is called on Default.
 */
using System.Configuration;

namespace FENDEVEX.Main.Properties
{
    /// <summary>
    /// Per-user settings of the program (user.config); Upgrade carries them over from the previous
    /// version once, when IsUpgraded is still false.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// A single shared instance, wrapped by Synchronized so that its settings can be read and
        /// written from more than one thread.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool IsUpgraded { get => (bool)this[nameof(IsUpgraded)]; set => this[nameof(IsUpgraded)] = value; }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MarketFillVisibleDic { get => (string)this[nameof(MarketFillVisibleDic)]; set => this[nameof(MarketFillVisibleDic)] = value; }

        /// <summary>
        /// Defaults to 0 when nothing has been saved.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")]
        public int ServerIPIndex { get => (int)this[nameof(ServerIPIndex)]; set => this[nameof(ServerIPIndex)] = value; }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool IsRecordMarketData { get => (bool)this[nameof(IsRecordMarketData)]; set => this[nameof(IsRecordMarketData)] = value; }

        /// <summary>
        /// The trade, market and history log flags are three separate switches, each off by
        /// default.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool LogEnabledForTradeTcp { get => (bool)this[nameof(LogEnabledForTradeTcp)]; set => this[nameof(LogEnabledForTradeTcp)] = value; }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool LogEnabledForMarketTcp { get => (bool)this[nameof(LogEnabledForMarketTcp)]; set => this[nameof(LogEnabledForMarketTcp)] = value; }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool LogEnabledForHistoryTcp { get => (bool)this[nameof(LogEnabledForHistoryTcp)]; set => this[nameof(LogEnabledForHistoryTcp)] = value; }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int SysPerformanceMode { get => (int)this[nameof(SysPerformanceMode)]; set => this[nameof(SysPerformanceMode)] = value; }

        /// <summary>
        /// The K period is kept as three separate ints: time slice, value unit and value, each 0 by
        /// default.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")]
        public int KPeriod_TimeSlice { get => (int)this[nameof(KPeriod_TimeSlice)]; set => this[nameof(KPeriod_TimeSlice)] = value; }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int KPeriod_ValueUnit { get => (int)this[nameof(KPeriod_ValueUnit)]; set => this[nameof(KPeriod_ValueUnit)] = value; }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int KPeriod_Value { get => (int)this[nameof(KPeriod_Value)]; set => this[nameof(KPeriod_Value)] = value; }

        /// <summary>-1 until a style is chosen: UIStyleServiceImp then takes the branch default.</summary>
        [UserScopedSetting, DefaultSettingValue("-1")]
        public int UIStyle { get => (int)this[nameof(UIStyle)]; set => this[nameof(UIStyle)] = value; }

        /// <summary>
        /// UIStyleSelectForm reads this only when UIStyle holds the RuntimePlugin value, and
        /// matches it against the SkinName of each plugin skin.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string UIStyle_SkinName { get => (string)this[nameof(UIStyle_SkinName)]; set => this[nameof(UIStyle_SkinName)] = value; }
    }
}
