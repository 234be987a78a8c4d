/*
 * Four money-use categories, each stored as a single letter byte.
 */
namespace IXROREL.IFutureTrade.Models.Enums
{
    public enum IxvaLorInOutMoneyUsingType : byte
    {
        ACCOUNT = (byte)'A',
        SWAP = (byte)'E',
        FREE = (byte)'T',
        SHARES = (byte)'F'
    }

}
