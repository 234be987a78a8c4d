/*
 * Response header that other messages nest. ErrInfo carries a nested RspErrInfo message on field
 * 1, and RequestId and blsLast follow on fields 2 and 3. Incoming fields this class does not know
 * are kept in extensionObject.
 */
namespace IXROREL.Models
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name="RspBaseInfo")]
    public class RspBaseInfo : IExtensible
    {
        private RspErrInfo _ErrInfo;
        private int _RequestId;
        private bool _blsLast;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="ErrInfo", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public RspErrInfo ErrInfo
        {
            get
            {
                return this._ErrInfo;
            }
            set
            {
                this._ErrInfo = value;
            }
        }

        /// <summary>
        /// TwosComplement encodes the int as a plain varint, so a negative id such as -1 takes ten
        /// bytes on the wire. A value of 0 equals the default and is omitted.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="RequestId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int RequestId
        {
            get
            {
                return this._RequestId;
            }
            set
            {
                this._RequestId = value;
            }
        }

        /// <summary>
        /// A false value equals the declared default and is not written, so only true ever appears
        /// on the wire.
        /// </summary>
        [DefaultValue(false), ProtoMember(3, IsRequired=false, Name="blsLast", DataFormat=DataFormat.Default)]
        public bool blsLast
        {
            get
            {
                return this._blsLast;
            }
            set
            {
                this._blsLast = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
