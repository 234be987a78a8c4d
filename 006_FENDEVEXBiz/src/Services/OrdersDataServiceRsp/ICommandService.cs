/*
 * Declares a command bus contract: executants register per EnumMessageType, SendCommand passes a
 * command with data, and unregistering removes one executant or all of them.
 */
using FENDEVEX.Hosting;

namespace FENDEVEX.Biz.Services.OrdersDataServiceRsp
{
    public enum CommandEnum
    {
        请求查询报单响应,
        报单通知,
        请求查询成交响应,
        请求查询资金账户响应,
        请求查询投资者持仓汇总响应,
        请求查询投资者持仓明细响应,
        报单录入请求响应,
        报单操作请求响应
    }

    public interface ICommandService
    {
        void SendCommand(EnumMessageType command,object data);

        void RegisterExecutant(EnumMessageType command, IExecutant executant);

        void UnRegisterExecutant(EnumMessageType command, IExecutant executant);

        void UnRegisterExecutant(EnumMessageType command);

    }
}
