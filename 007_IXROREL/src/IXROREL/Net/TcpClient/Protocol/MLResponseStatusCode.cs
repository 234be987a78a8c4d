/*
 * Response status codes; each non-success value carries a Description, which becomes the error
 * message when the client reports it.
 */
using System.ComponentModel;

namespace IXROREL.Net.TcpClient.Protocol
{
    public enum MLResponseStatusCode
    {
        Success = 200,
        [Description("无效请求")]
        InvaildRequest = 300,
        [Description("访问地址无效")]
        NotExistsUri = 400,
        [Description("服务器内部错误")]
        InternalError = 500
    }
}
