/*
 * Describes a request for previous market data of one instrument: a Quantity of records ending at
 * EndTime, with time unit, history and primary-serial flags. It is sent through the base
 * MLTcpContext type, which pairs it with RspMarketHistoryIntervalListData as its reply. Its
 * properties are protobuf-net members with fixed tags 1 to 9. The explicit IMLTcpRequest members
 * give the transport a request id and a Uri taken from GetUri for this type. Unknown fields read
 * from the wire are kept in the extension object for re-encoding.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace IXROREL.Domain.History.DomainModel
{
    [global::System.Serializable, ProtoContract(Name = @"ReqQryMarketHistoryPreviousData")]
    public class ReqQryMarketHistoryPreviousData : MLTcpContext<ReqQryMarketHistoryPreviousData, RspMarketHistoryIntervalListData>, IMLTcpRequest, global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This auto-property is storage separate from the public RequestID backed by _RequestID. A
        /// value set through the interface is therefore not serialised as tag 7, and the two can
        /// differ unless both are set.
        /// </summary>
        string IMLTcpRequest.RequestID { get; set; }

        /// <summary>
        /// Uri标识
        /// </summary>
        string IMLTcpRequest.Uri => GetUri<ReqQryMarketHistoryPreviousData>();

        private string _ExchangeID;
        private string _InstrumentID;
        private int _Quantity;
        private string _EndTime;
        private bool _IsHistory;
        private EnumTimeUnit _EnumTimeUnit;
        private string _RequestID;
        private bool _IsPrimarySerial;
        private string _CommodityNo;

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
        /// Quantity uses TwosComplement, a plain varint, so zero is omitted and a negative count
        /// would take ten bytes on the wire. Nothing here limits its range.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"Quantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int Quantity
        {
            get { return _Quantity; }
            set { _Quantity = value; }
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
        /// <summary>
        /// As in ReqQryMarketHistory, _EnumTimeUnit starts at the enum's zero value, while only
        /// FiveSecond is skipped when encoding.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"EnumTimeUnit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(EnumTimeUnit.FiveSecond)]
        public EnumTimeUnit EnumTimeUnit
        {
            get { return _EnumTimeUnit; }
            set { _EnumTimeUnit = value; }
        }
        [ProtoMember(7, IsRequired = false, Name = @"RequestID", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string RequestID
        {
            get { return _RequestID; }
            set { _RequestID = value; }
        }
        [ProtoMember(8, IsRequired = false, Name = @"IsPrimarySerial", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(false)]
        public bool IsPrimarySerial
        {
            get { return _IsPrimarySerial; }
            set { _IsPrimarySerial = value; }
        }
        [ProtoMember(9, IsRequired = false, Name = @"CommodityNo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string CommodityNo
        {
            get { return _CommodityNo; }
            set { _CommodityNo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
