/*
 * Request data made of three public string fields, each null until the caller assigns it.
 */
namespace IXROREL.IFutureTrade.Models.Trade
{
	public class ReqCommonOpenCloseTimeField
	{
		public string UserID;

		public string ExchangeID;

		public string ProductID;
	}
}
