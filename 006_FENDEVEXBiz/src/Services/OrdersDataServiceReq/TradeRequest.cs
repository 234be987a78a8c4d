/*
 * Wraps the trade API's request calls. Each method builds the request field the API takes, fills
 * in the logged-in user where one is needed, and sends it with 0 as the second argument. Login
 * takes its credentials from the caller, while order insert and cancel pass the caller's model
 * through unchanged. Apart from the three time queries, the methods return nothing to the caller.
 */
using IXROREL.IFutureTrade;
using IXROREL.IFutureTrade.Models.Trade;

namespace FENDEVEX.Biz.Services.OrdersDataServiceReq
{
    /// <summary>
    /// 交易接口请求
    /// </summary>
    public class TradeRequest
    {
        /// <summary>
        /// The program's one trade API; every request goes through it.
        /// </summary>
        public ITradeApi TradeApi => GobalVariables.TradeApi;

        /// <summary>
        /// The logged-in user, whom the queries ask for.
        /// </summary>
        private static string CurrentUserID => GobalVariables.TradeUser.CurrentUser?.UserId;

        /// <summary>
        /// Builds the login field from the caller's ID and password; unlike the user-bound requests
        /// below, it needs no session user.
        /// </summary>
        public void ReqUserLogin(string id, string pwd)
        {
            ReqUserLoginField loginField = new ReqUserLoginField
            {
                UserID = id,
                Password = pwd
            };
            TradeApi.ReqUserLogin(loginField, 0);
        }

        public void ReqUserLogout()
        {
            // Logout, password change and the queries all take the logged-in user, so they are
            // sent after login.
            TradeApi.ReqUserLogout(new ReqUserLogoutField
            {
                UserID = CurrentUserID
            }, 0);
        }

        /// <summary>
        /// If no user is logged in, the null-conditional in CurrentUserID yields null and the
        /// request goes out with a null UserID.
        /// </summary>
        public void ReqUserPasswordUpdate(string pwd)
        {
            TradeApi.ReqUserPasswordUpdate(new ReqUserPasswordUpdateField
            {
                UserID = CurrentUserID,
                NewPassword = pwd
            }, 0);
        }

        /// <summary>
        /// The caller builds the full order field; nothing is filled in or checked here.
        /// </summary>
        public void ReqOrderInsert(ReqInputOrderField model)
        {
            TradeApi.ReqOrderInsert(model, 0);
        }

        /// <summary>
        /// 请求撤单
        /// </summary>
        /// <param name="model"></param>
        public void ReqOrderAction(ReqOrderActionField model)
        {
            TradeApi.ReqOrderAction(model, 0);
        }

        public void ReqQryOrder()
        {
            TradeApi.ReqQryOrder(new ReqQryOrderField
            {
                UserID = CurrentUserID
            }, 0);
        }

        public void ReqQryTrade()
        {
            TradeApi.ReqQryTrade(new ReqQryTradeField
            {
                UserID = CurrentUserID
            }, 0);
        }

        public void ReqQryInvestorPosition()
        {
            TradeApi.ReqQryInvestorPosition(new ReqQryInvestorPositionField
            {
                UserID = CurrentUserID
            }, 0);
        }

        public void ReqQryTradingAccount()
        {
            TradeApi.ReqQryTradingAccount(new ReqQryTradingAccountField
            {
                UserID = CurrentUserID
            }, 0);
        }

        public void ReqQryInstrument()
        {
            TradeApi.ReqQryInstrument(new ReqQryInstrumentField
            {
                UserID = CurrentUserID
            }, 0);
        }

        public void ReqQryInvestorPositionDetail()
        {
            TradeApi.ReqQryInvestorPositionDetail(new ReqQryInvestorPositionDetailField
            {
                UserID = CurrentUserID
            }, 0);
        }

        public void ReqQryTransferSerial()
        {
            TradeApi.ReqQryTransferSerial(new ReqQryTransferSerialField
            {
                UserID = CurrentUserID
            }, 0);
        }

        /// <summary>
        /// The three time queries return the API's int result.
        /// </summary>
        public int ReqQueryOpenCloseTime()
        {
            // Sends an empty field, so no user or exchange narrows this query.
            return TradeApi.ReqQueryOpenCloseTime(new ReqOpenCloseTimeField(), 0);
        }

        public int ReqQueryMarketOpenCloseTime(string exchangeId)
        {
            // Only the exchange ID is set; the common-time query below adds a product ID.
            return TradeApi.ReqQueryMarketOpenCloseTime(new ReqMarketOpenCloseTimeField { ExchangeID = exchangeId }, 0);
        }

        public int ReqQueryCommonOpenCloseTime(string exchangeId, string productId)
        {
            return TradeApi.ReqQueryCommonOpenCloseTime(new ReqCommonOpenCloseTimeField { ExchangeID = exchangeId, ProductID = productId }, 0);
        }

        public void ReqQueryMoneyRatio()
        {
            TradeApi.ReqQueryMoneyRatio(new ReqMoneyRatioField
            {
                UserID = CurrentUserID
            }, 0);
        }

        public void ReqQryParkedOrder()
        {
            // Unlike the other queries, this sets InvestorID rather than UserID from the session
            // user.
            var reqModel = new ReqQryParkedOrderField
            {
                InvestorID = CurrentUserID
            };
            TradeApi.ReqQryParkedOrder(reqModel, 0);
        }
    }
}
