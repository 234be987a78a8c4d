using FENDEVEX.Hosting;

namespace FENDEVEX.Lib.Interaction
{
    /// <summary>
    /// 交互通知: a message sent to the screens through the message service; InstrumentKey is the contract the user
    /// last picked, which the trade dialogs work on.
    /// </summary>
    public class InteractionNotice
    {
        public static InstrumentKey InstrumentKey { get; set; } = new InstrumentKey();

        public InteractionNotice(EnumMessageType msgType)
        {
            MessageType = msgType;
        }

        public EnumMessageType MessageType { get; }

        public void SendMsg(EnumMessageType msgType, object msg, object sender)
        {
            AppHost.Default.MessageService?.SendMsg(msgType, msg, sender);
        }
    }
}
