namespace IXROREL.IFutureTrade
{
  /// <summary>
  /// 请求的调用上下文 
  /// </summary>
  public interface IInvokeContext : IInvokeBehavior
  {
    /// <summary>
    /// 回应
    /// </summary>
    void Response(IInvokeRsp rsp);

    /// <summary>
    /// 请求ID
    /// </summary>
    int RequestID { get; }
  }
}
