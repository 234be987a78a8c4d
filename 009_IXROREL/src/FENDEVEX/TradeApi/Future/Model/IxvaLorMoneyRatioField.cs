using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace FENDEVEX.TradeApi.Future.Model
{
    /// <summary>
    /// 货币汇率定义
    /// </summary>
    [Serializable]
    public struct IxvaLorMoneyRatioField
    {
        /// <summary>
        /// 币种代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        [Description("币种代码")]
        public string CurrencyID;
           
        /// <summary>
        /// 是否基础货币
        /// </summary>
        [Description("是否基础货币")]
        public bool IsBaseCurrency;

        /// <summary>
        /// 汇率
        /// </summary>
        [Description("汇率")]
        public double Ratio;
    }
}
