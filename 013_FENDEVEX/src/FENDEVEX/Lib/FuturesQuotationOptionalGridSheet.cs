namespace FENDEVEX.Lib
{
    /// <summary>
    /// 自选 (command CmdMarket): the own-list tab of the market area; no store of chosen contracts
    /// is in the tree, so it lists the quotation grid's contracts.
    /// </summary>
    public class FuturesQuotationOptionalGridSheet : FuturesQuotationGridSheet
    {
    }
}
