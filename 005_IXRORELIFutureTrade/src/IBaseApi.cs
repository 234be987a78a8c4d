using IXROREL.IFutureTrade.Models;
using IXROREL.IFutureTrade.Models.Trade;

namespace IXROREL.IFutureTrade
{
    /// <summary>
    /// A timeout of 0 waits without limit, so calling WaitToConnected() with no argument blocks
    /// until a connection arrives.
    /// </summary>
    public interface IBaseApi
    {
        /// <summary>
        /// 等待API连接成功
        /// </summary>
        /// <param name="timeout">
        /// 等待超时时间，单位毫秒
        /// 0 = 不超时
        /// </param>
        void WaitToConnected(int timeout = 0);

        /// <summary>
        /// 快速切换服务器
        /// 这里针对的是交易服务器
        /// </summary>
        void TryChangeServer(ServerParams server = null);
    }
}
