/*
 * Declares the client contract for a market-history connection: lifetime handling through
 * IDisposable and IBaseApi, and events for connection state, heartbeat warnings, going offline,
 * link-quality changes and auth-code responses.
 */
namespace FENDEVEX.Api
{
    using System;
    using System.Runtime.CompilerServices;
    using IXROREL.Domain.History.DomainModel;
    using IXROREL.IFutureTrade;
    using IXROREL.TcpClient;
    using ProtoBuf;
    using ProtoBuf.Meta;

    public interface IMarketHistoryApi : System.IDisposable, IXROREL.IFutureTrade.IBaseApi
    {
        event System.Action<IXROREL.Domain.History.DomainModel.RspHistoryAuthCode> OnRspHistoryAuthCode;
        event System.Action OnFrontConnectedHandler;
        event System.Action<int> OnFrontDisconnectedHandler;
        event System.Action<int> OnHeartBeatWarningHandler;
        event System.Action<IXROREL.IFutureTrade.MyErrorEventArgs> OnOffline;
        event System.Action<IXROREL.IFutureTrade.LinkQualityChangedEventArgs> OnLinkQualityChanged;

        /// <summary>
        /// Init takes the account string and separate login and market addresses; userdata is
        /// optional and defaults to null.
        /// </summary>
        void Init(string accountInfo, string loginAddr, string marketAddr, object userdata = default(object));
    }
}
