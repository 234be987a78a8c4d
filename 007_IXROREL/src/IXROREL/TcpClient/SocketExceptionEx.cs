/*
 * Behaves like SocketException for an error code but prefixes Message with "ex.", so a base
 * message M reads "ex.M".
 */
using System.Net.Sockets;

namespace IXROREL.TcpClient
{
    /// <summary>
    /// 相比系统原始SocketException，异常消息加上了前缀
    /// </summary>
    public class SocketExceptionEx: SocketException
    {
        public SocketExceptionEx(int errorCode)
            : base(errorCode)
        {

        }
        public override string Message
        {
            get
            {
                return "ex." + base.Message;
            }
        }
    }
}
