using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace FENDEVEX.TradeApi.Future.Model
{
    /// <summary>
    /// 投资者持仓结构体
    /// </summary>
    [Serializable]
    public struct IxvaLorInvestorPositionField
    {
        /// <summary>
        /// 交易所代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        [Description("交易所代码")]
        public string ExchangeID;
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
        /// 持买仓数量
        /// </summary>
        [Description("持买量")]
        public int HoldBuyVolume;

        /// <summary>
        /// 持买开均价
        /// </summary>
        [Description("持买开均价")]
        public double HoldBuyOpenPrice;
        /// <summary>
        /// 持买均价
        /// </summary>
        [Description("持买均价")]
        public double HoldBuyPrice;
        /// <summary>
        /// 持卖仓数量
        /// </summary>
        [Description("持卖量")]
        public int HoldSaleVolume;

        /// <summary>
        /// 持卖开均价
        /// </summary>
        [Description("持卖开均价")]
        public double HoldSaleOpenPrice;
        /// <summary>
        /// 持卖均价
        /// </summary>
        [Description("持卖均价")]
        public double HoldSalePrice;
        
        /// <summary>
        /// 持买保证金
        /// </summary>
        [Description("持买保证金")]
        public double HoldBuyAmount;
        /// <summary>
        /// 持卖保证金
        /// </summary>
        [Description("持卖保证金")]
        public double HoldSaleAmount;
        /// <summary>
        /// 开仓量
        /// </summary>
        [Description("开仓量")]
        public int OpenVolume;
        /// <summary>
        /// 成交量
        /// </summary>
        [Description("成交量")]
        public int FilledVolume;
        /// <summary>
        /// 成交均价
        /// </summary>
        [Description("成交均价")]
        public double FilledAmount;
        /// <summary>
        /// 手续费
        /// </summary>
        [Description("手续费")]
        public double Commission;

        /// <summary>
        /// 持仓盈亏
        /// </summary>
        [Description("持仓盈亏")]
        public double PositionProfit;

        /// <summary>
        /// 交易日
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        [Description("交易日")]
        public string TradingDay;
    }
}
