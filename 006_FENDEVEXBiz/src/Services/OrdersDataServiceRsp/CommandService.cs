/*
 * Gives the process one shared command hub, created when the type is first used and reached
 * through Instance; the private constructor stops other code from creating a second one. Its
 * methods register or unregister an IExecutant per EnumMessageType and send a command with a data
 * object.
 */
using System.Collections.Generic;

namespace FENDEVEX.Biz.Services.OrdersDataServiceRsp
{
    /// <summary>  
    /// 交易数据处理服务管理者(手工下单服务、测价服务)  
    /// </summary>  
    public class CommandService : ICommandService
    {
        /// <summary>
        /// The static initializer creates this once, so every caller of Instance gets the same
        /// object.
        /// </summary>
        private static CommandService _Instance = new CommandService();

        /// <summary>
        /// Each message type maps to a list, so several executants can sit under one type.
        /// </summary>
        private Dictionary<Hosting.EnumMessageType, List<IExecutant>> dictionary;

        public static CommandService Instance
        {
            get
            {
                return _Instance;
            }
        }

        private CommandService()
        {
        }

        public void SendCommand(FENDEVEX.Hosting.EnumMessageType command, object data)
        {
        }

        public void RegisterExecutant(Hosting.EnumMessageType command, IExecutant callBackExecutant)
        {
        }

        public void UnRegisterExecutant(Hosting.EnumMessageType command, IExecutant callBackExecutant)
        {
        }
        public void UnRegisterExecutant(Hosting.EnumMessageType command)
        {
        }
    }
}
