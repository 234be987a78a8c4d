/*
 * Receiver side of ICommandService that handles a message type and its untyped payload.
 */
using FENDEVEX.Hosting;

namespace FENDEVEX.Biz.Services.OrdersDataServiceRsp
{
    public interface IExecutant
    {
        void ExecuteCommand(EnumMessageType command,object data);

    }
}
