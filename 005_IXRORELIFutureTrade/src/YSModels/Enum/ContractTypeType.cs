/*
 * Contract type as a character code: '1' TRADEQUOTE, '2' QUOTE.
 */
namespace IXROREL.IFutureTrade.YSModels.Enum
{
    /// <summary>
    /// 合约类型
    /// </summary>
    public enum ContractTypeType
    {
        TAPI_CONTRACT_TYPE_TRADEQUOTE = '1',
        TAPI_CONTRACT_TYPE_QUOTE = '2'
    }
}
