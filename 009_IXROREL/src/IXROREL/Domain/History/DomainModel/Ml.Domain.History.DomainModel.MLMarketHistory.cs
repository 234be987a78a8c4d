/*
 * Defines shared history-domain types: the time units for bar data, and small interfaces through
 * which TCP request/response calls report completion and carry caller state.
 */
namespace IXROREL.Domain.History.DomainModel
{
    using System;
    using System.Runtime.CompilerServices;
    using ProtoBuf;
    using ProtoBuf.Meta;
    using IXROREL.TcpClient;

    /// <summary>
    /// Units grow in length from FiveSecond (0) to OneMonth (5), and default(EnumTimeUnit) is
    /// FiveSecond.
    /// </summary>
    [ProtoContract(Name=@"EnumTimeUnit")]
    public enum EnumTimeUnit
    {

        [ProtoEnum(Name=@"FiveSecond", Value=0)]
        FiveSecond = 0,

        [ProtoEnum(Name=@"OneMinute", Value=1)]
        OneMinute = 1,

        [ProtoEnum(Name=@"OneHour", Value=2)]
        OneHour = 2,

        [ProtoEnum(Name=@"OneDay", Value=3)]
        OneDay = 3,

        [ProtoEnum(Name=@"OneWeek", Value=4)]
        OneWeek = 4,

        [ProtoEnum(Name=@"OneMonth", Value=5)]
        OneMonth = 5
    }

    public interface IMLResponseInvoker<Req, Resp>
    {
        /// <summary>
        /// The response comes before the request in the argument list, followed by the caller's
        /// state object.
        /// </summary>
        void OnInvokeCompleted(Resp response, Req request, object userState);
    }

    public interface IMLTcpContext
    {
        object UserState { get; set; }

        /// <summary>
        /// 连接断开或出错后置为 true
        /// </summary>
        bool IsDisposed { get; set; }
    }

    /// <summary>
    /// Resp must implement IExtensible, the protobuf-net message interface.
    /// </summary>
    public interface IMLTcpContext<Req, Resp> : IMLTcpContext where Resp : ProtoBuf.IExtensible
    {
        event MLTcpInvokeCompleted<Req, Resp> InvokeCompleted;
    }

    /// <summary>
    /// Uri has no setter, so each implementing request type supplies its own value, while RequestID
    /// can be assigned.
    /// </summary>
    public interface IMLTcpRequest
    {
        string RequestID { get; set; }

        string Uri { get; }
    }
}
