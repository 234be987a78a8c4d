using System;
using IXROREL.IFutureTrade.Models.Enums;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace FENDEVEX.TradeApi.Future.Model
{
    /// <summary>
    /// 投资者持仓结构体
    /// </summary>
    [Serializable]
    public struct IxvaLorInvestorPositionDetailField
    {
        /// <summary>
        /// 用户代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        [Description("用户代码")]
        public string UserID;

        /// <summary>
        /// 合约代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        [Description("合约代码")]
        public string InstrumentID;

        /// <summary>
        /// 投资者代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        [Description("投资者代码")]
        public string InvestorID;

        /// <summary>
        /// 投机套保标志
        /// </summary>
        [Description("投机套保标志")]
        public CTPHedgeFlagType HedgeFlag;

        /// <summary>
        /// 买卖
        /// </summary>
        [Description("买卖")]
        public IxvaLorDirectionType Direction;

        /// <summary>
        /// 开仓日期,调整后的交割日期(yyyy-MM-dd)
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        [Description("开仓日期,调整后的交割日期(yyyy-MM-dd)")]
        public string OpenDate;

        /// <summary>
        /// 成交编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        [Description("成交编号")]
        public string TradeID;
        /// <summary>
        /// 数量
        /// </summary>
        [Description("数量")]
        public int Volume;
        /// <summary>
        /// 开仓价
        /// </summary>
        [Description("开仓价")]
        public double OpenPrice;
        /// <summary>
        /// 交易日
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        [Description("交易日")]
        public string TradingDay;

        /// <summary>
        /// 交易所代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        [Description("交易所代码")]
        public string ExchangeID;

        /// <summary>
        /// 结算价
        /// </summary>
        [Description("结算价")]
        public double SettlementPrice;

        /// <summary>
        /// 持仓状态
        /// </summary>
        [Description("持仓状态")]
        public IxvaLorHoldSatusType HoldStatus;

        /// <summary>
        /// 货币编码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        [Description("货币编码")]
        public string CurrencyNo;

        /// <summary>
        /// 商品代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        [Description("商品代码")]
        public string CommonID;
    }
}
