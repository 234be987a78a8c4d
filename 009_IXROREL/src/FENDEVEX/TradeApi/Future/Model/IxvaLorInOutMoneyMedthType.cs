namespace FENDEVEX.TradeApi.Future.Model
{
	/// <summary>
	/// 出入金方式
	/// </summary>
	public enum IxvaLorInOutMoneyMedthType : byte
	{
		/// <summary>
		/// 现金
		/// </summary>
		MONEY = (byte)'C',
		/// <summary>
		/// 支票
		/// </summary>
		CHEQUE = (byte)'K',
	};
}
