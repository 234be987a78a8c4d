namespace FENDEVEX.TradeApi.Future.Model
{
	/// <summary>
	/// Values are ASCII character codes stored in one byte, so '0' is 48, matching the native char
	/// field.
	/// </summary>
	public enum IxvaLorHoldSatusType : byte
	{
		/// <summary>
		/// 历史持仓
		/// </summary>
		YESTDAY = (byte)'0',
		/// <summary>
		/// 今日持仓
		/// </summary>
		TODAY = (byte)'1',
	};
}
