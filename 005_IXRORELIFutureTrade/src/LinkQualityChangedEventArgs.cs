/*
 * Event data carrying one EnumLinkQuality value, set in the constructor and read-only afterwards.
 */
using IXROREL.IFutureTrade.YSModels;
using System;

namespace IXROREL.IFutureTrade
{
    /// <summary>
    /// 连接质量事件参数
    /// </summary>
    public class LinkQualityChangedEventArgs : EventArgs
    {
        public LinkQualityChangedEventArgs(EnumLinkQuality quality)
        {
            LinkQuality = quality;
        }

        /// <summary>
        /// 链路质量
        /// </summary>
        public EnumLinkQuality LinkQuality { get; }
    }
}
