/*
 * Declares a historical market data client: initialise with authentication info and a login
 * address, log in and out, and request tick, minute or day history, with events reporting
 * connection state, session changes and data.
 */
using System;
using IXROREL.IFutureTrade.Models;
using IXROREL.IFutureTrade.Models.HisData;

namespace IXROREL.IFutureTrade
{
  public interface IHisDataApi
  {
    event Action<RspErrBase> OnRspError;
    event Action<RspUserLogOut> OnUserLogout;
    event Action<RspUserInfo> OnUserLogin;
    event Action<int> OnHeartBeatWarning;
    event Action OnFrontConnected;
    event Action<int> OnFrontDisconnected;

    void Init(string authonInfo, string loginAddr);

    int SubHisDataTick(ReqSubHisDataTick req);
    int SubHisDataMinute(ReqSubHisDataMinute req);
    int SubHisDataDay(ReqSubHisDataDay req);

    int UserLogin(ReqUserInfo user, int nRequestID);

    int UserLogout(ReqUserLogout user, int nRequestID);

    /// <summary>
    /// Tick, day and minute data events pair with the three subscription requests above.
    /// </summary>
    event Action<RspHisDataTick> OnTickData;
    event Action<RspHisDataDay> OnDayData;
    event Action<RspHisDataMinute> OnMinuteData;

    string LogPath { get; }
    bool IsUseUdp { get; }
  }
}
