namespace FENDEVEX.TradeApi.Future.Model
{
	/// <summary>
	/// 出入金申请状态
	/// </summary>
	public enum IxvaLorInOutMoneyStatusType : byte
	{
		/// <summary>
		/// 已提交
		/// </summary>
		PUT = (byte)'S',
		/// <summary>
		/// 已核对
		/// </summary>
		CHECK = (byte)'A',
		/// <summary>
		/// 已审批
		/// </summary>
		REVIEW = (byte)'T',
		/// <summary>
		/// 已回销
		/// </summary>
		REGRESSION = (byte)'U',
		/// <summary>
		/// 失败
		/// </summary>
		FAILED = (byte)'F',
	};
}
