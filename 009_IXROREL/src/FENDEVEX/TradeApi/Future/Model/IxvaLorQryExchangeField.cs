using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace FENDEVEX.TradeApi.Future.Model
{
    /// <summary>
    /// 查询交易所
    /// </summary>
    [Serializable]
    public struct IxvaLorQryExchangeField
    {
        /// <summary>
        /// 交易所代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        [Description("交易所代码")]
        public string ExchangeID;
    }
}
