/*
 * Declares no members of its own, so a confirm reply carries only what RspErrBase defines.
 */
namespace IXROREL.IFutureTrade.Models.Trade
{
	public class RspBalanceBillConfirmField : RspErrBase
	{
	}
}
