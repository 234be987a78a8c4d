/*
 * Trading account query keyed by broker, investor and user ID strings.
 */
namespace IXROREL.IFutureTrade.Models.Trade
{
	public class ReqQryTradingAccountField
	{
		public string BrokerID;

		public string InvestorID;

		public string UserID;
	}
}
