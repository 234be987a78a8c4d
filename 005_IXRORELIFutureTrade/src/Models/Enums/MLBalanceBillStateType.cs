using IXROREL.Common;

namespace IXROREL.IFutureTrade.Models.Enums
{
    /// <summary>
    /// 账单状态值
    /// </summary>
    public enum MLBalanceBillStateType
    {
        /// <summary>
        /// 未确认
        /// </summary>
        ML_BALANCEBILL_STATE_UNCONFIRMED = 0,
        /// <summary>
        /// 已确认
        /// </summary>
        ML_BALANCEBILL_STATE_CONFIRMED = 1
    }
}
