namespace IXROREL.IFutureTrade
{
  /// <summary>
  /// quote api 和 trade api 用到的订阅服务
  /// </summary>
  public interface IApiRspService
  {
    /// <summary>
    /// 订阅
    /// </summary>
    bool Subscribe(IInvokeContext context);

    /// <summary>
    /// 取消订阅
    /// </summary>
    bool Unsubscribe(IInvokeContext context);

    /// <summary>
    /// Returns false when no subscriber accepts the response; behavior then carries the matched
    /// caller's broadcast settings.
    /// </summary>
    bool TrySend(IInvokeRsp rsp, out IInvokeBehavior behavior);

    /// <summary>
    /// Overload for responses that do not implement IInvokeRsp.
    /// </summary>
    bool TrySend(object rsp, out IInvokeBehavior behavior);

    /// <summary>
    /// 是否订阅（以context为主要判定对象）
    /// </summary>
    bool IsSubscribe(IInvokeContext context);

    /// <summary>
    /// 是否订阅（以requestID为对象，其他信息目前不做判定）
    /// </summary>
    bool IsSubscribe(int requestID);

    /// <summary>
    /// 获取
    /// </summary>
    IInvokeBehavior GetInvokeBehavior(int requestID);
  }
}
