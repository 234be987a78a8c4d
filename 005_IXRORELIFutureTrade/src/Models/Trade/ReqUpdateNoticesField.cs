/*
 * Notice update request in which the IDs travel as a single string and Oper as a plain int code.
 */
namespace IXROREL.IFutureTrade.Models.Trade;

public class ReqUpdateNoticesField
{
	public int RequestID;

	public int Oper;

	public string IDs;

	public string UserCode;
}
