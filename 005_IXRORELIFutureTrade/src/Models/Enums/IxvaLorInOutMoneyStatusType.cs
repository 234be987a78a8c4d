/*
 * Deposit or withdrawal request status, each a letter byte whose letter need not match the member
 * name.
 */
namespace IXROREL.IFutureTrade.Models.Enums
{
    /// <summary>
    /// 出入金申请状态
    /// </summary>
    public enum IxvaLorInOutMoneyStatusType : byte
    {
        PUT = (byte)'S',
        CHECK = (byte)'A',
        REVIEW = (byte)'T',
        REGRESSION = (byte)'U',
        FAILED = (byte)'F'
    }

}
