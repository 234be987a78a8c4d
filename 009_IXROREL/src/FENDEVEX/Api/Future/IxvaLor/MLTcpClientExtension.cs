/*
 * Turns a message type into the route a request travels on and sends it through an MLTcpClient.
 * GetContractName reads the ProtoContract name, GetUri prefixes it with "/", and SendMessage hands
 * that Uri and the message to Request.
 */
using System;
using ProtoBuf;

namespace IXROREL.Net.TcpClient
{
    /// <summary>
    /// 业务请求的发送：Uri 由请求类型得出，服务端按同一约定路由，应答的事件名是应答类型的协议名
    /// </summary>
    public static class MLTcpClientExtension
    {
        /// <summary>
        /// 协议名：ProtoContract 的 Name，未设置时为类型名
        /// </summary>
        public static string GetContractName(Type type)
        {
            var contract = (ProtoContractAttribute)Attribute.GetCustomAttribute(type, typeof(ProtoContractAttribute));
            return string.IsNullOrEmpty(contract?.Name) ? type.Name : contract.Name;
        }

        /// <summary>
        /// 请求的Uri："/" + 协议名
        /// </summary>
        public static string GetUri<T>()
        {
            // Uses the static type T, not the message's runtime type: GetUri<ReqQryOrder>() gives
            // "/ReqQryOrder".
            return "/" + GetContractName(typeof(T));
        }

        /// <summary>
        /// 发送请求；未连接时请求被丢弃（MLTcpClient 报 OnError）并返回 -1，否则返回 0
        /// </summary>
        public static int SendMessage<T>(this MLTcpClient client, T message)
        {
            if (client == null || !client.IsConnect)
            {
                // With a null client no call is made, and -1 is still returned.
                client?.Request(GetUri<T>(), message);
                return -1;
            }
            client.Request(GetUri<T>(), message);
            return 0;
        }
    }
}
