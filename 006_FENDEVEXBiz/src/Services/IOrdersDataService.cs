namespace FENDEVEX.Biz.Services
{
    /// <summary>
    /// 交易数据服务 (type of GobalVariables.TradeService).
    /// </summary>
    public interface IOrdersDataService : IDataService
    {
    }
}
