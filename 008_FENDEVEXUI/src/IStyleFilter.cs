#region Using Directive

using System;

#endregion Using Directive

namespace FENDEVEX.UI
{
    /// <summary>
    /// Time range, playback file and usage settings for a style; TimeSpan has no setter, so it is
    /// read-only here.
    /// </summary>
    public interface IStyleFilter
    {
        /// <summary>
        /// 起始时间
        /// </summary>
        DateTime FromTime { set; get; }

        /// <summary>
        /// 结束时间
        /// </summary>
        DateTime ThruTime { set; get; }

        /// <summary>
        /// 时间区间
        /// </summary>
        TimeSpan TimeSpan { get; }

        /// <summary>
        /// 回放文件路径
        /// </summary>
        string FilePath { set; get; }

        /// <summary>
        /// 使用类别
        /// </summary>
        EnumStyleUsage StyleUsage { set; get; }
    }

    /// <summary>
    /// 用途
    /// </summary>
    public enum EnumStyleUsage
    {
        /// <summary>
        /// 分阶段
        /// </summary>
        PeriodByYear,

        /// <summary>
        /// 只有一次
        /// </summary>
        Once
    } ;
}
