namespace IXROREL.IFutureTrade.Models.Trade
{
    /// <summary>
    /// 返回用户登录请求信息
    /// </summary>
    public class RspUserLoginField: RspUserInfo
    {
       
    }
}
