using System.Collections.Generic;

namespace IXROREL.IFutureTrade.Models
{
    /// <summary>
    /// Auth-code reply. The error state is inherited from RspErrBase.
    /// </summary>
    public class RspAuthCodeInfo : RspErrBase
    {
        /// <summary>
        /// 商品列表
        /// </summary>

        public string InsCode;

        /// <summary>
        /// 商品名称
        /// </summary>

        public string InsName;

        /// <summary>
        /// 测试商品
        /// </summary>

        public bool IsTestIns;

        /// <summary>
        /// 用户中心地址
        /// </summary>

        public string InsUserMgrUrl;

        /// <summary>
        /// 用户中心 Api 地址
        /// </summary>

        public string InsUserMgrApi;

        /// <summary>
        /// 当前最新的缓存版本
        /// </summary>

        public long MarketCacheVersion;

        /// <summary>
        /// Whether the client shows amounts in the base currency.
        /// </summary>
        public bool ClientIsBaseCurrencyDisplay;

        /// <summary>
        /// Display setting for main contracts. Its values are defined by the server.
        /// </summary>
        public int MainContractDisplay;
        /// <summary>
        /// 服务器当前时间
        /// yyyymmdd hh:mm:ss
        /// </summary>
        public string ServerTime;

        /// <summary>
        /// 参数配置
        /// </summary>

        public IEnumerable<IMLKeyValue> ConfigList;
        /// <summary>
        /// 交易日
        /// </summary>
        public string TradingDay;

        /// <summary>
        /// 内外盘标识 0-内盘 1-外盘
        /// </summary>
        public int InsideOrOutsideFlag;
    }
}
