/*
 * Holds an error code and message as a protobuf-net message, nested in RspBaseInfo under tag 1.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace IXROREL.Domain.History.DomainModel
{
    [global::System.Serializable, ProtoContract(Name = @"RspErrInfo")]
    public class RspErrInfo : global::ProtoBuf.IExtensible
    {
        private int _ErrorID;
        private string _ErrorMsg;

        /// <summary>
        /// ErrorID is a plain varint, so zero matches the default and is omitted. A negative code
        /// is still sent, taking ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"ErrorID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int ErrorID
        {
            get { return _ErrorID; }
            set { _ErrorID = value; }
        }
        /// <summary>
        /// ErrorMsg is never initialised, so it reads null, not "", when tag 2 is absent.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string ErrorMsg
        {
            get { return _ErrorMsg; }
            set { _ErrorMsg = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
