/*
 * Defines protobuf-net message contracts for historical market data replies: one record type for
 * interval bars and one for minute ticks, each carried in a list wrapper that pairs the records
 * with a RequestID. Each scalar is an optional field identified on the wire by its ProtoMember tag
 * number, and string getters turn null into "" so callers never see null text. Every class
 * implements IExtensible and keeps a lazily created extension object, so incoming fields with tags
 * it does not declare are held rather than dropped. A reply is deserialized into a list wrapper,
 * whose list is filled with record instances.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace IXROREL.Domain.History.DomainModel
{
    /// <summary>
    /// Single interval bar for one instrument, carried as 21 optional fields with tags 1 to 21.
    /// Fields with the same name as in RspMarketHistoryMinuteTickData use different tags here
    /// (DiffPrice is 18 here and 7 there), so neither type can read the other's bytes.
    /// </summary>
    [global::System.Serializable]
    [ProtoBuf.ProtoContract(Name = @"RspMarketHistoryIntervalData")]
    public class RspMarketHistoryIntervalData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net creates instances through this public parameterless constructor when it
        /// deserializes, before assigning any field it reads.
        /// </summary>
        public RspMarketHistoryIntervalData() { }

        /// <summary>
        /// The backing field can hold null before any value arrives or after a caller assigns null;
        /// the getter hides that from readers.
        /// </summary>
        private string _InstrumentID;
        /// <summary>
        /// Tag 1 is the wire identity of this field, while Name only labels it in generated
        /// schemas; renaming the property leaves encoded data readable, but changing the number
        /// does not.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"InstrumentID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string InstrumentID
        {
            // Returning "" for null makes an unset ID and an empty one look the same and matches
            // the DefaultValue, so protobuf-net writes nothing for either.
            get { return _InstrumentID ?? ""; }
            set { _InstrumentID = value; }
        }

        private string _ExchangeID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ExchangeID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ExchangeID
        {
            get { return _ExchangeID ?? ""; }
            set { _ExchangeID = value; }
        }

        private double _LastPrice;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"LastPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double LastPrice
        {
            // Zero equals the declared DefaultValue, so a LastPrice of 0 is left off the wire and
            // reads back as 0 because the field is simply never assigned; the same holds for every
            // numeric field here.
            get { return _LastPrice; }
            set { _LastPrice = value; }
        }

        private double _OpenPrice;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"OpenPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double OpenPrice
        {
            get { return _OpenPrice; }
            set { _OpenPrice = value; }
        }

        private double _HighestPrice;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"HighestPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double HighestPrice
        {
            get { return _HighestPrice; }
            set { _HighestPrice = value; }
        }

        private double _LowestPrice;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"LowestPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double LowestPrice
        {
            get { return _LowestPrice; }
            set { _LowestPrice = value; }
        }

        private long _Volume;
        /// <summary>
        /// Volume is a long written as a varint: 300 takes two bytes, while a negative value such
        /// as -1 takes ten, because TwosComplement does not zigzag-encode the sign.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"Volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long Volume
        {
            get { return _Volume; }
            set { _Volume = value; }
        }

        private double _Turnover;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"Turnover", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double Turnover
        {
            get { return _Turnover; }
            set { _Turnover = value; }
        }

        private double _OpenInterest;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"OpenInterest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double OpenInterest
        {
            get { return _OpenInterest; }
            set { _OpenInterest = value; }
        }

        private double _ClosePrice;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"ClosePrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double ClosePrice
        {
            get { return _ClosePrice; }
            set { _ClosePrice = value; }
        }

        private double _AvgPrice;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"AvgPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double AvgPrice
        {
            get { return _AvgPrice; }
            set { _AvgPrice = value; }
        }

        private double _TotalPrice;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"TotalPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

        private int _TotalRecord;
        /// <summary>
        /// TotalRecord and TotalVolume (tag 17) are 32-bit ints while Volume is a long, so these
        /// totals cannot hold values above 2,147,483,647.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"TotalRecord", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TotalRecord
        {
            get { return _TotalRecord; }
            set { _TotalRecord = value; }
        }

        private string _Time;
        /// <summary>
        /// Time and the other time and day fields are plain strings; no parsing or format check
        /// happens here, so the text the sender wrote is passed through unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"Time", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Time
        {
            get { return _Time ?? ""; }
            set { _Time = value; }
        }

        private string _BeginTime;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"BeginTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string BeginTime
        {
            get { return _BeginTime ?? ""; }
            set { _BeginTime = value; }
        }

        private string _EndTime;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"EndTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string EndTime
        {
            get { return _EndTime ?? ""; }
            set { _EndTime = value; }
        }

        private int _TotalVolume;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"TotalVolume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TotalVolume
        {
            get { return _TotalVolume; }
            set { _TotalVolume = value; }
        }

        private double _DiffPrice;
        /// <summary>
        /// DiffPrice and DiffPresent are stored as delivered; nothing in this class derives them
        /// from LastPrice or ClosePrice.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"DiffPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double DiffPrice
        {
            get { return _DiffPrice; }
            set { _DiffPrice = value; }
        }

        private double _DiffPresent;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"DiffPresent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double DiffPresent
        {
            get { return _DiffPresent; }
            set { _DiffPresent = value; }
        }

        private string _AllowTradeTime;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"AllowTradeTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string AllowTradeTime
        {
            get { return _AllowTradeTime ?? ""; }
            set { _AllowTradeTime = value; }
        }

        private string _TradingDay;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"TradingDay", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string TradingDay
        {
            get { return _TradingDay ?? ""; }
            set { _TradingDay = value; }
        }

        /// <summary>
        /// Store for unrecognised fields; it stays null until protobuf-net asks for it with
        /// createIfMissing true, so a message with only known fields allocates nothing extra.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Explicit interface implementation reached through IExtensible; the field is passed by
        /// ref so Extensible.GetExtensionObject can create and keep the buffer on first need, and
        /// unknown fields kept there are written out again when the object is reserialized.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply wrapper for a batch of interval bars: tag 1 repeats once per record, and tag 2 holds a
    /// RequestID string.
    /// </summary>
    [global::System.Serializable]
    [ProtoBuf.ProtoContract(Name = @"RspMarketHistoryIntervalListData")]
    public class RspMarketHistoryIntervalListData : global::ProtoBuf.IExtensible
    {
        public RspMarketHistoryIntervalListData() { }

        /// <summary>
        /// Starting with an empty list means a reply with no records still yields an empty list
        /// rather than null, and protobuf-net appends each decoded tag-1 item to this existing list
        /// in wire order.
        /// </summary>
        private global::System.Collections.Generic.List<RspMarketHistoryIntervalData> _RspMarketHistoryIntervalData = new global::System.Collections.Generic.List<RspMarketHistoryIntervalData>();
        /// <summary>
        /// No DefaultValue or IsRequired here: a repeated field is written once per element, so an
        /// empty list writes nothing at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"RspMarketHistoryIntervalData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<RspMarketHistoryIntervalData> RspMarketHistoryIntervalData
        {
            get { return _RspMarketHistoryIntervalData; }
            // Assigning a list replaces the one protobuf-net would fill; items are serialized in
            // the list's order.
            set { _RspMarketHistoryIntervalData = value; }
        }

        private string _RequestID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"RequestID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string RequestID
        {
            // An empty RequestID is not written, so the receiver gets "" both for an empty and for
            // a missing ID.
            get { return _RequestID ?? ""; }
            set { _RequestID = value; }
        }
        /// <summary>
        /// Separate from the extension stores of the contained records; each object keeps its own
        /// unknown fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Single minute-tick record with 17 fields; compared with RspMarketHistoryIntervalData it
    /// lacks Turnover, BeginTime, EndTime and TradingDay, and shared names carry other tags, e.g.
    /// Time is 13 here against 14 there.
    /// </summary>
    [global::System.Serializable]
    [ProtoBuf.ProtoContract(Name = @"RspMarketHistoryMinuteTickData")]
    public class RspMarketHistoryMinuteTickData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Parameterless constructor used by protobuf-net to create each record it appends to the
        /// wrapper's list.
        /// </summary>
        public RspMarketHistoryMinuteTickData() { }

        private string _InstrumentID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"InstrumentID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string InstrumentID
        {
            // Null is returned as "", matching the DefaultValue so an empty ID is not written.
            get { return _InstrumentID ?? ""; }
            set { _InstrumentID = value; }
        }

        private string _ExchangeID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ExchangeID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ExchangeID
        {
            get { return _ExchangeID ?? ""; }
            set { _ExchangeID = value; }
        }

        private double _LastPrice;
        /// <summary>
        /// As in the interval type, a value of 0 equals the default and is skipped when writing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"LastPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double LastPrice
        {
            get { return _LastPrice; }
            set { _LastPrice = value; }
        }

        private double _OpenPrice;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"OpenPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double OpenPrice
        {
            get { return _OpenPrice; }
            set { _OpenPrice = value; }
        }

        private double _HighestPrice;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"HighestPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double HighestPrice
        {
            get { return _HighestPrice; }
            set { _HighestPrice = value; }
        }

        private double _LowestPrice;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"LowestPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double LowestPrice
        {
            get { return _LowestPrice; }
            set { _LowestPrice = value; }
        }

        private double _DiffPrice;
        /// <summary>
        /// Tag 7 here but 18 in the interval type; moving data between the two types has to go
        /// property by property, not through raw bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"DiffPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double DiffPrice
        {
            get { return _DiffPrice; }
            set { _DiffPrice = value; }
        }

        private double _DiffPresent;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"DiffPresent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double DiffPresent
        {
            get { return _DiffPresent; }
            set { _DiffPresent = value; }
        }

        private long _Volume;
        /// <summary>
        /// Volume keeps the 64-bit type here too, while TotalVolume at tag 16 is a 32-bit int.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"Volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long Volume
        {
            get { return _Volume; }
            set { _Volume = value; }
        }

        private double _OpenInterest;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"OpenInterest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double OpenInterest
        {
            get { return _OpenInterest; }
            set { _OpenInterest = value; }
        }

        private double _ClosePrice;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"ClosePrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double ClosePrice
        {
            get { return _ClosePrice; }
            set { _ClosePrice = value; }
        }

        private double _AvgPrice;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"AvgPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double AvgPrice
        {
            get { return _AvgPrice; }
            set { _AvgPrice = value; }
        }

        private string _Time;
        /// <summary>
        /// Time sits at tag 13, before the totals, whereas the interval type puts it after them at
        /// tag 14.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"Time", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Time
        {
            get { return _Time ?? ""; }
            set { _Time = value; }
        }

        private double _TotalPrice;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"TotalPrice", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

        private int _TotalRecord;
        /// <summary>
        /// Default format for an int is a plain varint in protobuf-net, the same wire form as the
        /// TwosComplement int fields, so tag 15 decodes like any other int.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"TotalRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TotalRecord
        {
            get { return _TotalRecord; }
            set { _TotalRecord = value; }
        }

        private int _TotalVolume;
        /// <summary>
        /// Limited to 2,147,483,647 like TotalRecord, unlike the long Volume at tag 9.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"TotalVolume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TotalVolume
        {
            get { return _TotalVolume; }
            set { _TotalVolume = value; }
        }

        private string _AllowTradeTime;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"AllowTradeTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string AllowTradeTime
        {
            // Free text passed through unchanged; "" stands for both empty and absent.
            get { return _AllowTradeTime ?? ""; }
            set { _AllowTradeTime = value; }
        }
        /// <summary>
        /// Unknown-field store for this record; allocated only when protobuf-net meets a tag it
        /// does not know or asks for the buffer.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Same lazy creation through the ref field as in the other types, keeping unrecognised
        /// fields across a read and a later write.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply wrapper for a batch of minute ticks, laid out like the interval wrapper: repeated
    /// records at tag 1 and a RequestID string at tag 2.
    /// </summary>
    [global::System.Serializable]
    [ProtoBuf.ProtoContract(Name = @"RspMarketHistoryMinuteTickListData")]
    public class RspMarketHistoryMinuteTickListData : global::ProtoBuf.IExtensible
    {
        public RspMarketHistoryMinuteTickListData() { }
        /// <summary>
        /// Created empty so an empty reply gives an empty list; decoded ticks are appended in the
        /// order they arrive.
        /// </summary>
        private global::System.Collections.Generic.List<RspMarketHistoryMinuteTickData> _RspMarketHistoryMinuteTickData = new global::System.Collections.Generic.List<RspMarketHistoryMinuteTickData>();
        /// <summary>
        /// Repeated field with no default: one entry per tick on the wire, nothing for an empty
        /// list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"RspMarketHistoryMinuteTickData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<RspMarketHistoryMinuteTickData> RspMarketHistoryMinuteTickData
        {
            get { return _RspMarketHistoryMinuteTickData; }
            set { _RspMarketHistoryMinuteTickData = value; }
        }

        private string _RequestID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"RequestID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string RequestID
        {
            // Null is returned as "", and "" is not written, so a missing and an empty ID read
            // back alike.
            get { return _RequestID ?? ""; }
            set { _RequestID = value; }
        }
        /// <summary>
        /// The wrapper's own unknown-field store, independent of those held by each tick record.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
