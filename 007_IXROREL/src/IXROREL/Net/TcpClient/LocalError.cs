namespace IXROREL.Net.TcpClient
{
    public enum LocalError
    {
        Success,
        Invaild,//无效
        /// <summary>
        /// Frame incomplete, so InitState reads more into the same buffer.
        /// </summary>
        WaitBody,//等待数据体
        ConnectFailed,//连接异常
        UserException,//用户业务处理异常
    }
}
