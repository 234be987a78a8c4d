namespace FENDEVEX.Lib
{
    /// <summary>
    /// 报价-股票 (command CmdMarket2): the public quotation list on its stock tab; the quotes and
    /// exchange tabs are those of the futures quotation grid.
    /// </summary>
    public class FuturesQuotationGridSheetStock : FuturesQuotationGridSheet
    {
    }
}
