/*
 * Describes, as a protobuf-net message, a query for market data of one exchange instrument between
 * a begin and an end time string, with a history flag and a time unit. Each property maps to a
 * fixed wire tag from 1 to 6, and no member holds logic. Fields the class does not know are kept
 * in the extension object, so they survive a decode and re-encode.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace IXROREL.Domain.History.DomainModel
{
    [global::System.Serializable, ProtoContract(Name = @"ReqQryMarketHistory")]
    public class ReqQryMarketHistory : global::ProtoBuf.IExtensible
    {
        private string _ExchangeID;
        private string _InstrumentID;
        private string _BeginTime;
        private string _EndTime;
        private bool _IsHistory;
        /// <summary>
        /// The attribute names FiveSecond as the default, but this field starts at the enum's zero
        /// value. protobuf-net omits the field on the wire only when it equals FiveSecond.
        /// </summary>
        private EnumTimeUnit _EnumTimeUnit;

        [ProtoMember(1, IsRequired = false, Name = @"ExchangeID", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string ExchangeID
        {
            get { return _ExchangeID; }
            set { _ExchangeID = value; }
        }
        [ProtoMember(2, IsRequired = false, Name = @"InstrumentID", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string InstrumentID
        {
            get { return _InstrumentID; }
            set { _InstrumentID = value; }
        }
        /// <summary>
        /// BeginTime and EndTime are plain strings with no parsing or range check here, so their
        /// format is whatever the peer expects. An empty string equals the declared default and is
        /// not written.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"BeginTime", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string BeginTime
        {
            get { return _BeginTime; }
            set { _BeginTime = value; }
        }
        [ProtoMember(4, IsRequired = false, Name = @"EndTime", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }
        [ProtoMember(5, IsRequired = false, Name = @"IsHistory", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(false)]
        public bool IsHistory
        {
            get { return _IsHistory; }
            set { _IsHistory = value; }
        }
        [ProtoMember(6, IsRequired = false, Name = @"EnumTimeUnit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(EnumTimeUnit.FiveSecond)]
        public EnumTimeUnit EnumTimeUnit
        {
            get { return _EnumTimeUnit; }
            set { _EnumTimeUnit = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
