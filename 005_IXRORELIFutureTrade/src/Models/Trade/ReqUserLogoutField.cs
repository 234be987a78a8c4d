/*
 * Logout request naming the broker and the user ID.
 */
namespace IXROREL.IFutureTrade.Models.Trade;

public class ReqUserLogoutField
{
	public string BrokerID;

	public string UserID;
}
