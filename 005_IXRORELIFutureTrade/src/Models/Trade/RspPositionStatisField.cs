/*
 * Position summary for one contract, as listed in RspBalanceBillField's PositionStatis. It holds
 * exchange, commodity and contract codes with their names, contract size, buy and sale volumes and
 * prices, last price, profit and margin. It also gives the trading day and the owning account,
 * currency and user.
 */
using IXROREL.IFutureTrade.Models.Enums;

namespace IXROREL.IFutureTrade.Models.Trade
{
	public class RspPositionStatisField : RspErrBase
	{
		public string ExchangeNo { get; set; }

		public string ExchangeName { get; set; }

		public string CommodityNo { get; set; }

		public string CommodityName { get; set; }

		public MLCommodityType CommodityType { get; set; }

		public string ContractNo { get; set; }

		public string ContractName { get; set; }

		public double ContractSize { get; set; }

		public int HoldBuyVolume { get; set; }

		public double HoldBuyPrice { get; set; }

		public int HoldSaleVolume { get; set; }

		public double HoldSalePrice { get; set; }

		public double LastPrice { get; set; }

		public double PositionProfit { get; set; }

		public string TradingDay { get; set; }

		public double Margin { get; set; }

		public string UserAccountNo { get; set; }

		public string CurrencyNo { get; set; }

		/// <summary>
		/// This property is spelled UserId, unlike the UserID used by most other classes here.
		/// </summary>
		public string UserId { get; set; }

		public string UserName { get; set; }
	}
}
