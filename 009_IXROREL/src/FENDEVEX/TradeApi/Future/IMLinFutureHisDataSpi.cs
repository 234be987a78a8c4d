/*
 * Declares the callbacks that IMLinFutureHisDataApi.RegisterSpi accepts. Connection events carry
 * an int reason or time lapse. Each response carries its payload, an IxvaLorRspInfoField, the
 * request ID and a bIsLast flag.
 */
namespace FENDEVEX.TradeApi.Future
{
    using FENDEVEX.TradeApi.Future.Model;
    
    public interface IMLinFutureHisDataSpi
    {
        void OnFrontConnected();
        
        void OnFrontDisconnected(int nReason);
        
        void OnHeartBeatWarning(int nTimeLapse);
        
        void OnRspUserLogin(FENDEVEX.TradeApi.Future.Model.IxvaLorRspUserLoginField pRspUserLogin, FENDEVEX.TradeApi.Future.Model.IxvaLorRspInfoField pRspInfo, int nRequestID, bool bIsLast);
        
        void OnRspUserLogout(FENDEVEX.TradeApi.Future.Model.IxvaLorUserLogoutField pUserLogout, FENDEVEX.TradeApi.Future.Model.IxvaLorRspInfoField pRspInfo, int nRequestID, bool bIsLast);
        
        /// <summary>
        /// OnRspError has no payload of its own, only the info field, the request ID and bIsLast.
        /// </summary>
        void OnRspError(FENDEVEX.TradeApi.Future.Model.IxvaLorRspInfoField pRspInfo, int nRequestID, bool bIsLast);
        
        /// <summary>
        /// Tick, minute and day replies share one parameter shape and differ only in payload type,
        /// so a handler can route all three by nRequestID.
        /// </summary>
        void OnRspTickData(FENDEVEX.TradeApi.Future.Model.IxvaLorRspHisDataTickField pTick, FENDEVEX.TradeApi.Future.Model.IxvaLorRspInfoField pRspInfo, int nRequestID, bool bIsLast);
        
        void OnRspMinuteData(FENDEVEX.TradeApi.Future.Model.IxvaLorRspHisDataMinuteField pMinute, FENDEVEX.TradeApi.Future.Model.IxvaLorRspInfoField pRspInfo, int nRequestID, bool bIsLast);
        
        void OnRspDayData(FENDEVEX.TradeApi.Future.Model.IxvaLorRspHisDataDayField pDay, FENDEVEX.TradeApi.Future.Model.IxvaLorRspInfoField pRspInfo, int nRequestID, bool bIsLast);
    }
}
