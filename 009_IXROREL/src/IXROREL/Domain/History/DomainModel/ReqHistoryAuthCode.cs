/*
 * Protobuf contract "ReqMarketAuthCode" carries an auth code, a log path and an int request id as
 * wire fields 1 to 3, and RspHistoryAuthCode answers it. InvokeAsync casts the context back to
 * this class and stamps a fresh counter value into both request ids. It then registers the context
 * in ReqDic under that value's text and hands the object to the client with Uri. Because the
 * public RequestID is an int, the reflection step writes the number itself, so counter 7 gives
 * RequestID 7 and interface id "7".
 */
namespace IXROREL.Domain.History.DomainModel 
{
    using System;
    using System.Diagnostics;
    using global::ProtoBuf;
    using System.ComponentModel;

    /// <summary>
    /// 请求历史授权码
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "ReqMarketAuthCode")]
    public class ReqHistoryAuthCode : MLTcpContext<ReqHistoryAuthCode,RspHistoryAuthCode>, IMLTcpRequest, global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The getter always returns true and the setter discards its value, so InvokeAsync
        /// subscribes to OnConnect and sends only once the client is connected, at once if it
        /// already is.
        /// </summary>
        public override bool WaitTcpReady { get => true; set { } }

        /// <summary>
        /// Uri标识
        /// </summary>
        /// <returns></returns>
        public string Uri { get { return GetUri<ReqHistoryAuthCode>(); } }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool r;

        /// <summary>
        /// This has its own string storage, apart from the int RequestID. It has no ProtoMember, so
        /// it is never serialized, and InvokeAsync sets it by cast next to the int field.
        /// </summary>
        string IMLTcpRequest.RequestID { get; set; }

        /// <summary>
        /// 授权码
        /// </summary>
        private string _AuthCode;
        /// <summary>
        /// 日志路径
        /// </summary>
        private string _LogPath;
        /// <summary>
        /// 请求ID(消息回调ID)
        /// </summary>
        private int _RequestID;
        /// <summary>
        /// This stays null until protobuf-net calls GetExtensionObject with createIfMissing true.
        /// It then keeps incoming fields that no ProtoMember maps, so they are written back on
        /// reserialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;


        /// <summary>
        /// 授权码
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"AuthCode", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string AuthCode
        { get => _AuthCode; set => _AuthCode = value; }

        /// <summary>
        /// 日志路径
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"LogPath", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string LogPath
        { get => _LogPath; set => _LogPath = value; }

        /// <summary>
        /// 请求ID(消息回调ID)
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"RequestID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int RequestID { get => _RequestID; set => _RequestID = value; }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="createIfMissing"></param>
        /// <returns></returns>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return  global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
