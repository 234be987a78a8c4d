namespace IXROREL.IFutureTrade.Models.Trade
{
    /// <summary>
    /// 返回用户退出请求信息
    /// </summary>
    public class RspUserLogoutField: RspUserLogOut
    {
        
    }
}
