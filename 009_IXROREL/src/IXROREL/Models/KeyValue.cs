/*
 * Carries one string pair as a protobuf-net message, Key on field 1 and Value on field 2, and
 * keeps any fields it does not recognize in an extension object so they survive a later
 * re-serialize.
 */
namespace IXROREL.Models
{
    using IXROREL.IFutureTrade;
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name="KeyValue")]
    public class KeyValue : IMLKeyValue, IExtensible
    {
        private string _Key;
        private string _Value;
        private IExtension extensionObject;

        /// <summary>
        /// Because of DefaultValue(""), an empty Key is left off the wire, and a freshly
        /// deserialized instance then holds null for it.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="Key", DataFormat=DataFormat.Default), DefaultValue("")]
        public string Key
        {
            get
            {
                return this._Key;
            }
            set
            {
                this._Key = value;
            }
        }

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="Value", DataFormat=DataFormat.Default)]
        public string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                this._Value = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
