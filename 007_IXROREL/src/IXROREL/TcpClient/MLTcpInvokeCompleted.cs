namespace IXROREL.TcpClient
{
    /// <summary>
    /// 请求完成的回调：应答、请求与调用方的状态
    /// </summary>
    public delegate void MLTcpInvokeCompleted<Req, Resp>(Resp response, Req request, object userState);
}
