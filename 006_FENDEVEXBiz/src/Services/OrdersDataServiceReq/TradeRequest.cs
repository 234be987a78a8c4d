using IXROREL.IFutureTrade;
using IXROREL.IFutureTrade.Models.Trade;
using FENDEVEX.Model;

namespace FENDEVEX.Biz.Services.OrdersDataServiceReq
{
    /// <summary>
    /// 交易接口请求
    /// </summary>
    public class TradeRequest
    {
        /// <summary>
        /// Every request goes to the shared factory instance rather than this property, so both
        /// always reach the same API object.
        /// </summary>
        public ITradeApi TradeApi => TradeApiFactory.Instance;

        public void ReqUserLogin(string id, string pwd)
        {
            ReqUserLoginField loginField = new ReqUserLoginField
            {
                UserID = id,
                Password = pwd
            };
            // The call is fire-and-forget here; the login result arrives through the trade API,
            // not as a return value.
            TradeApiFactory.Instance.ReqUserLogin(loginField);
        }

        public void ReqUserLogout()
        {
            // Logout, password change and the queries all take the user from ContextData, so that
            // value must be set before any of them is sent.
            TradeApiFactory.Instance.ReqUserLogout(new ReqUserLogoutField
            {
                UserID = ContextData.Instace.Params_CurrentUserID
            });
        }

        public void ReqUserPasswordUpdate(string pwd)
        {
            TradeApiFactory.Instance.ReqUserPasswordUpdate(new ReqUserPasswordUpdateField
            {
                UserID = ContextData.Instace.Params_CurrentUserID,
                NewPassword = pwd
            });
        }

        /// <summary>
        /// The order field is passed through unchanged; it is the caller's job to fill in user and
        /// contract.
        /// </summary>
        public void ReqOrderInsert(ReqInputOrderField model)
        {
            TradeApiFactory.Instance.ReqOrderInsert(model);
        }

        /// <summary>
        /// 请求撤单
        /// </summary>
        /// <param name="model"></param>
        public void ReqOrderAction(ReqOrderActionField model)
        {
            TradeApiFactory.Instance.ReqOrderAction(model);
        }

        public void ReqQryOrder()
        {
            TradeApiFactory.Instance.ReqQryOrder(new ReqQryOrderField
            {
                UserID = ContextData.Instace.Params_CurrentUserID
            });
        }

        public void ReqQryTrade()
        {
            TradeApiFactory.Instance.ReqQryTrade(new ReqQryTradeField
            {
                UserID = ContextData.Instace.Params_CurrentUserID
            });
        }

        public void ReqQryInvestorPosition()
        {
            TradeApiFactory.Instance.ReqQryInvestorPosition(new ReqQryInvestorPositionField
            {
                UserID = ContextData.Instace.Params_CurrentUserID
            });
        }

        public void ReqQryTradingAccount()
        {
            TradeApiFactory.Instance.ReqQryTradingAccount(new ReqQryTradingAccountField
            {
                UserID = ContextData.Instace.Params_CurrentUserID
            });
        }

        public void ReqQryInstrument()
        {
            // Only the contract query also sends the channel type, so Params_ChannelType must be
            // set before calling it.
            TradeApiFactory.Instance.ReqQryInstrument(new ReqQryInstrumentField
            {
                UserID = ContextData.Instace.Params_CurrentUserID
            }, ContextData.Instace.Params_ChannelType);
        }

        public void ReqQryInvestorPositionDetail()
        {
            TradeApiFactory.Instance.ReqQryInvestorPositionDetail(new ReqQryInvestorPositionDetailField
            {
                UserID = ContextData.Instace.Params_CurrentUserID
            });
        }

        public void ReqQryTransferSerial()
        {
            TradeApiFactory.Instance.ReqQryTransferSerial(new ReqQryTransferSerialField
            {
                UserID = ContextData.Instace.Params_CurrentUserID
            });
        }

        /// <summary>
        /// The three time queries return the API's int result and send no user ID, unlike the other
        /// queries.
        /// </summary>
        public int ReqQueryOpenCloseTime()
        {
            return TradeApiFactory.Instance.ReqQueryTradingTime(new ReqQueryTradingTimeField());
        }

        public int ReqQueryMarketOpenCloseTime(string exchangeId)
        {
            return TradeApiFactory.Instance.ReqQueryMarketTime(new ReqQueryMarketTimeField { ExchangeID = exchangeId });
        }

        public int ReqQueryCommonOpenCloseTime(string exchangeId, string productId)
        {
            return TradeApiFactory.Instance.ReqQueryCommonTime(new ReqQueryCommonTimeField { ExchangeID = exchangeId, ProductID = productId });
        }

        public void ReqQueryMoneyRatio()
        {
            TradeApiFactory.Instance.ReqQryMoneyRatio(new ReqMoneyRatioField
            {
                UserID = ContextData.Instace.Params_CurrentUserID
            });
        }

        public void ReqQryParkedOrder()
        {
            var reqModel = new ReqQryParkedOrderField
            {
                UserID = ContextData.Instace.Params_CurrentUserID
            };
            TradeApiFactory.Instance.ReqQryParkedOrder(reqModel);
        }
    }
}
