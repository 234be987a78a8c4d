/*
 * Holds one entry-order record as plain settable properties, with no logic of its own. Properties
 * marked with the GridView attribute from ML.Common.Grid are tagged for grid display, while
 * SystemNo, LocalNo, CapitalAccount and JumpValue carry data without that tag. Prices, volumes,
 * points and times are all stored as text, so whatever fills or reads the record must do any
 * parsing or formatting.
 */
using ML.Common.Grid;

namespace FENDEVEX.Model.TradeModule;

public class EntryOrders : IBaseInfo
{
	/// <summary>
	/// Each attribute passes a Chinese header label, a boolean and an integer.
	/// </summary>
	[GridView("订单来源", true, 100)]
	public string OrderSource { get; set; }

	[GridView("委托状态", true, 100)]
	public string EntrustState { get; set; }

	[GridView("合约代码", true, 100)]
	public string ContractCode { get; set; }

	[GridView("合约名称", true, 150)]
	public string ContractName { get; set; }

	[GridView("买卖", true, 100)]
	public string TradeFlag { get; set; }

	[GridView("订单类型", true, 100)]
	public string OrderType { get; set; }

	[GridView("开平", true, 80)]
	public string PositionEffect { get; set; }

	[GridView("委托量", true, 100)]
	public string EntrustVolume { get; set; }

	[GridView("委托价", true, 100)]
	public string EntrustPrice { get; set; }

	[GridView("止损点", true, 80)]
	public string StopLossPoints { get; set; }

	[GridView("止盈点", true, 80)]
	public string StopSurplusPoints { get; set; }

	[GridView("成交量", true, 120)]
	public string TradingVolume { get; set; }

	[GridView("成交均价", true, 100)]
	public string TradingPrice { get; set; }

	[GridView("触发价格", true, 100)]
	public string TriggerPrice { get; set; }

	[GridView("反馈信息", true, 100)]
	public string Feedback { get; set; }

	[GridView("委托时间", true, 100)]
	public string EntrustTime { get; set; }

	[GridView("委托日期", true, 100)]
	public string EntrustDate { get; set; }

	[GridView("撤单时间", true, 100)]
	public string RevokeDate { get; set; }

	public string SystemNo { get; set; }

	public string LocalNo { get; set; }

	[GridView("下单类型", true, 100)]
	public string PlaceOrderType { get; set; }

	[GridView("货币", true, 100)]
	public string Currency { get; set; }

	public string CapitalAccount { get; set; }

	[GridView("订单编号", true, 100)]
	public string OrderNo { get; set; }

	[GridView("有效日期", true, 100)]
	public string Indate { get; set; }

	[GridView("下单人", true, 100)]
	public string PlaceOrderPeople { get; set; }

	[GridView("撤单人", true, 120)]
	public string RevokePeople { get; set; }

	[GridView("成交手续费", true, 100)]
	public string TransactionFee { get; set; }

	/// <summary>
	/// RemainingQty is the only non-string property, so a quantity that arrives as text must be
	/// converted to int before it is assigned here.
	/// </summary>
	[GridView("剩余数量", true, 100)]
	public int RemainingQty { get; set; }

	[GridView("交易所", true, 100)]
	public string ExchangeID { get; set; }

	public string JumpValue { get; set; }
}
