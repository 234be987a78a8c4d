namespace IXROREL.IFutureTrade
{
    /// <summary>
    /// 服务相关参数
    /// </summary>
    public class ServerParams
    {
    }
}
