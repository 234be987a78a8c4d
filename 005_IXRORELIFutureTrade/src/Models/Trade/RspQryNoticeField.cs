/*
 * One notice row holding an ID, title, content, source and level codes, creation time, a read
 * flag, and the institution and user codes.
 */
namespace IXROREL.IFutureTrade.Models.Trade;

public class RspQryNoticeField : RspErrBase
{
	public string ID { get; set; }

	public string Title { get; set; }

	public string Content { get; set; }

	public int Source { get; set; }

	public string CreateTime { get; set; }

	public bool IsRead { get; set; }

	public string InsCode { get; set; }

	public string UserCode { get; set; }

	public int NoticeLevel { get; set; }

	/// <summary>
	/// IsChk starts as false; the explicit initializer only restates the bool default.
	/// </summary>
	public bool IsChk { get; set; } = false;
}
