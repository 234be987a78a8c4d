/*
 * Describes a reply to an authorisation-code query as a protobuf-net message. It carries the
 * shared RspBaseInfo header under tag 1, then the InsName and InsCode strings, an expiry date, a
 * test flag and the server time. The dates are plain strings, and nothing here parses or compares
 * them.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace IXROREL.Domain.History.DomainModel
{
    /// <summary>
    /// The contract name RspMarketAuthCode differs from the class name. protobuf-net encodes fields
    /// by tag number, so the binary form is unaffected, but generated schemas use the contract
    /// name.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"RspMarketAuthCode")]
    public class RspHistoryAuthCode : global::ProtoBuf.IExtensible
    {
        private RspBaseInfo _BaseInfo;
        private string _InsName;
        private string _InsCode;
        private string _ExpireDate;
        private bool _IsTestIns;
        private string _ServerTime;

        /// <summary>
        /// Both the header and its error info are null when absent, so a caller reaching
        /// BaseInfo.ErrInfo needs two null checks.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"BaseInfo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public RspBaseInfo BaseInfo
        {
            get { return _BaseInfo; }
            set { _BaseInfo = value; }
        }
        [ProtoMember(2, IsRequired = false, Name = @"InsName", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string InsName
        {
            get { return _InsName; }
            set { _InsName = value; }
        }
        [ProtoMember(3, IsRequired = false, Name = @"InsCode", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string InsCode
        {
            get { return _InsCode; }
            set { _InsCode = value; }
        }
        [ProtoMember(4, IsRequired = false, Name = @"ExpireDate", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string ExpireDate
        {
            get { return _ExpireDate; }
            set { _ExpireDate = value; }
        }
        /// <summary>
        /// IsTestIns false is the default and is never written, and a missing tag leaves it false.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"IsTestIns", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(false)]
        public bool IsTestIns
        {
            get { return _IsTestIns; }
            set { _IsTestIns = value; }
        }
        [ProtoMember(6, IsRequired = false, Name = @"ServerTime", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string ServerTime
        {
            get { return _ServerTime; }
            set { _ServerTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
