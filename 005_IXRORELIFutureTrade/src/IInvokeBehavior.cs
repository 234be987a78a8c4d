namespace IXROREL.IFutureTrade
{
  /// <summary>
  /// 调用时的行为
  /// </summary>
  public interface IInvokeBehavior
  {
    /// <summary>
    /// 广播PRS时是否允许发送响应给当前Context
    /// </summary>
    bool AllowBroadcastRsp { get; }
  }
}
