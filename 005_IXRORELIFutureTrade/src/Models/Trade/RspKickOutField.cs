/*
 * Declares nothing of its own; all of its content comes from RspErrBase.
 */
namespace IXROREL.IFutureTrade.Models.Trade
{
	public class RspKickOutField : RspErrBase
	{
	}
}
