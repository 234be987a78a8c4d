/*
 * Declares the request side of a futures history-data client, paired with IMLinFutureHisDataSpi
 * through RegisterSpi. The subscribe, login and auth methods return an int status, and the login
 * calls take a request ID that the Spi callbacks also receive.
 */
namespace FENDEVEX.TradeApi.Future
{
    using FENDEVEX.TradeApi.Future.Model;

    public interface IMLinFutureHisDataApi
    {
        void Release();
        
        void Init();
        
        void RegisterFront(string pszFrontAddress);
        
        void RegisterSpi(IMLinFutureHisDataSpi pSpi);
        
        int SubHisDataTick(FENDEVEX.TradeApi.Future.Model.IxvaLorHisDataTickField tick);
        
        int SubHisDataMinute(FENDEVEX.TradeApi.Future.Model.IxvaLorHisDataMinuteField minute);
        
        int SubHisDataDay(FENDEVEX.TradeApi.Future.Model.IxvaLorHisDataDayField day);
        
        //为了后续方便登录扩展做的预留
        int ReqUserLogin(FENDEVEX.TradeApi.Future.Model.IxvaLorReqUserLoginField pReqUserLoginField, int nRequestID);
        
        /// <summary>
        /// Logout takes the same field type that OnRspUserLogout hands back.
        /// </summary>
        int ReqUserLogout(FENDEVEX.TradeApi.Future.Model.IxvaLorUserLogoutField pUserLogout, int nRequestID);
        
        int AuthonInfo(string authonInfo);
    }
}
