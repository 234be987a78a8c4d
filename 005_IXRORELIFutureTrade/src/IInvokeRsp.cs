namespace IXROREL.IFutureTrade
{
  /// <summary>
  /// RSP调用
  /// </summary>
  public interface IInvokeRsp
  {
    /// <summary>
    /// 请求ID
    /// </summary>
    int RequestID { get; }

    /// <summary>
    /// 是否最后一个
    /// </summary>
    bool IsLast { get; }

    /// <summary>
    /// 错误码
    /// </summary>
    int ErrorID { get; }

    /// <summary>
    /// 错误信息
    /// </summary>
    string ErrorMsg { get; }
  }
}
