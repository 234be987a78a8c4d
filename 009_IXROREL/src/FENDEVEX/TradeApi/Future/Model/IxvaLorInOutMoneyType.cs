namespace FENDEVEX.TradeApi.Future.Model
{
	/// <summary>
	/// 出入金方向
	/// </summary>
	public enum IxvaLorInOutMoneyType : byte
	{
		/// <summary>
		/// 出金
		/// </summary>
		OUT = (byte)'O',
		/// <summary>
		/// 入金
		/// </summary>
		IN = (byte)'I',
	};
}
