/*
 * Bill period as a char code: 'D' daily, 'M' monthly.
 */
namespace IXROREL.IFutureTrade.YSModels.Enum
{
    /// <summary>
    /// 账单类型
    /// </summary>
    public enum BillTypeType
    {
        TAPI_BILL_DATE = 'D',
        BILL_MONTH = 'M'
    }
}
