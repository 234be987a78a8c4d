using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace FENDEVEX.TradeApi.Future.Model
{
    /// <summary>
    /// 开闭市时间结构体
    /// </summary>
    [Serializable]
    public struct IxvaLorMarketOpenCloseTimeField
    {
        /// <summary>
        /// 年份
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        [Description("年份")]
        public string CurrYear;

        /// <summary>
        /// 夏令开始时间
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        [Description("夏令开始时间")]
        public string SummeyBeginTime;
        /// <summary>
        /// 冬令开始时间
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        [Description("冬令开始时间")]
        public string WinterBeginTime;

        /// <summary>
        /// 交易所代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        [Description("交易所代码")]
        public string ExchangeID;

        /// <summary>
        /// 交易所名称
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        [Description("交易所名称")]
        public string ExchangeName;
    }
}
