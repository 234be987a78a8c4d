/*
 * Declares the live market data client: it is initialised with account info plus separate login
 * and market addresses, reports link state, login, quotes, subscriptions and reference data
 * through events, and exposes requests for subscribing, logging in and out, and querying
 * exchanges, commodities, instruments and instrument info.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using IXROREL.IFutureTrade.Models;
using IXROREL.IFutureTrade.Models.Market;
using IXROREL.IFutureTrade.Models.Trade;
using IXROREL.IFutureTrade.Models.Enums;

namespace IXROREL.IFutureTrade
{
  /// <summary>
  /// Also disposable, so whoever holds an instance is responsible for releasing it; IBaseApi
  /// members add to this contract.
  /// </summary>
  public interface IMarketApi : IDisposable, IBaseApi
  {
    #region event

    // 断线消息
    event Action<MyErrorEventArgs> OnOffline;

    // 网络链接状态修改
    event Action<LinkQualityChangedEventArgs> OnLinkQualityChanged;

    event Action OnFrontConnected;

    // 登陆链路链接成功
    event Action OnFrontLoginConnected;

    // 断连
    event Action<int> OnFrontDisconnected;
    event Action<int> OnHeartBeatWarning;

    // 行情推送
    event Action<RspDepthData> OnDepthMarketData;

    // 登陆回调
    event Action<RspUserInfo> OnRspUserInfo;

    // 登出回调
    event Action<RspUserLogOut> OnRspLogout;

    // 通用错误信息
    event Action<RspErrBase> OnRspError;

    // 订阅回调
    event Action<RspSubOrUnSubMarketData> OnRspSubOrUnSub;

    // 上期登陆成功，会有
    event Action<RspShFilledData> OnRspShFilledData;

    event Action<RspMarketCacheVersion> OnRtnMarketCacheVersion;

    // 合约信息
    event Action<RspCommodityField> OnRspCommodityHandler;
    #endregion

    /// <summary>
    /// userdata defaults to null, so callers may leave it out.
    /// </summary>
    void Init(string accountInfo, string loginAddr, string marketAddr, object userdata = null);

    string GetTradingDay();

    // 订阅
    int SubMarketData(List<RspInstrumentField> list);

    // 取消订阅
    int UnSubMarketData(List<string> list);

    // 清除缓存的合约信息
    void ClearDicContract();

    /// <summary>
    /// UserLogin and UserLogout take the caller's request ID, unlike SubMarketData and
    /// ReqAuthCodeM, which take none.
    /// </summary>
    int UserLogin(ReqUserInfo userInfo, int RequestID);

    int UserLogout(ReqUserLogout userInfo, int RequestID);

    string LogPath { get; }
    bool IsUseUdp { get; }

    // 取消定向订阅
    int UnSubMarketDataTemp(List<RspInstrumentField> list);

    /// <summary>
    /// 请求授权码
    /// </summary>
    int ReqAuthCodeM();

    event Action<RspAuthCodeInfo> OnRspInsAuthHandler;
    event Action<RspExchangeField> OnRspQryExchangeHandler;
    event Action<RspInstrumentField> OnRspQryInstrumentHandler;
    /// <summary>
    /// The exchange and instrument query replies match the handler events above by type, while
    /// commodity replies use RspCommodityField on OnRspCommodityHandler.
    /// </summary>
    int ReqQryExchange(ReqQryExchangeField pQryExchange, int nRequestID);
    int ReqQryCommodity(ReqQryCommodityField pQryCommodity, int nRequestID);
    int ReqQryInstrument(ReqQryInstrumentField pQryInstrument, int nRequestID);
    int ReqQryInsInfo(ReqInsInfoField req, int requestID);
    event Action<RspQryInsInfo> OnRspQryInsInfoHandler;
    event Action<RtnTradingDayChangedField> OnRtnTradingDayChangedHandler;
  }
}
