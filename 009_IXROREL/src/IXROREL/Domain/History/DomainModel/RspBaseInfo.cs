/*
 * Holds the common header of a reply as a protobuf-net message: an optional nested error record, a
 * numeric request id and the blsLast flag, under tags 1 to 3.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace IXROREL.Domain.History.DomainModel
{
    [global::System.Serializable, ProtoContract(Name = @"RspBaseInfo")]
    public class RspBaseInfo : global::ProtoBuf.IExtensible
    {
        private RspErrInfo _ErrInfo;
        private int _RequestId;
        private bool _blsLast;

        /// <summary>
        /// A null ErrInfo is not written, and a reply without tag 1 decodes with ErrInfo left null,
        /// so readers must check for null before reading ErrorID.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"ErrInfo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public RspErrInfo ErrInfo
        {
            get { return _ErrInfo; }
            set { _ErrInfo = value; }
        }
        [ProtoMember(2, IsRequired = false, Name = @"RequestId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int RequestId
        {
            get { return _RequestId; }
            set { _RequestId = value; }
        }
        /// <summary>
        /// blsLast defaults to false, so false is never sent, and a missing tag leaves it false.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"blsLast", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(false)]
        public bool blsLast
        {
            get { return _blsLast; }
            set { _blsLast = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
