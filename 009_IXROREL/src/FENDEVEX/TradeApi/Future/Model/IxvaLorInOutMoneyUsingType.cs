namespace FENDEVEX.TradeApi.Future.Model
{
	/// <summary>
	/// 用途类型
	/// </summary>
	public enum IxvaLorInOutMoneyUsingType : byte
	{
		/// <summary>
		/// 交易账户
		/// </summary>
		ACCOUNT = (byte)'A',
		/// <summary>
		/// 换汇
		/// </summary>
		SWAP = (byte)'E',
		/// <summary>
		/// 自由
		/// </summary>
		FREE = (byte)'T',
		/// <summary>
		/// 股票账户
		/// </summary>
		SHARES = (byte)'F',
	};
}
