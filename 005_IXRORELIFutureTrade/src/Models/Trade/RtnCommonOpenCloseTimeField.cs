using IXROREL.IFutureTrade.Models.Enums;

namespace IXROREL.IFutureTrade.Models.Trade
{
   /// <summary>
   /// 返回产品及交易所的开收市时间
   /// </summary>
   public class RtnCommonOpenCloseTimeField
    {
     
        /// <summary>
        /// 日盘或夜盘等交易时段类型
        /// </summary>
        public IxvaLorTradeCrossDayType TradeDay;

        /// <summary>
        /// 阶段
        /// </summary>
        public string Stage;

        /// <summary>
        /// 夏令时或冬令时
        /// </summary>
        public IxvaLorTNswTimeType NomalSummerWinter;

        /// <summary>
        /// 开市时间 	短字符串
        /// </summary>
        public string OpenTime;

        /// <summary>
        /// 收市时间 	短字符串
        /// </summary>
        public string CloseTime;

        /// <summary>
        /// 产品ID
        /// </summary>
        public string ProductID;

        /// <summary>
        /// 产品名称 	短字符串
        /// </summary>
        public string ProductName;

        /// <summary>
        /// 交易所代码 	短字符串 	指该产品隶属交易所代码
        /// </summary>
        public string ExchangeID;

        /// <summary>
        /// 交易所名称	短字符串
        /// </summary>
        public string ExchangeName;

        /// <summary>
        /// 请求唯一标识
        /// </summary>
        public int RequestId;

        /// <summary>
        /// 最后一条标识
        /// </summary>
        public bool blsLast;
    }
}
