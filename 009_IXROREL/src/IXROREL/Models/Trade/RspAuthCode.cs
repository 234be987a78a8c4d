/*
 * Describes a protobuf-net response message. Tags 1 to 21 carry a shared BaseInfo header, string
 * settings and addresses, boolean access flags, numeric values and a repeated list of key/value
 * pairs. Each scalar member is optional and has a DefaultValue, so protobuf-net leaves out any
 * member that still equals its default. When a tag is absent, a reader keeps the field's initial
 * value. Tags that this contract does not know are held in the extension object and written back
 * out when the message is serialized again.
 */
namespace IXROREL.Models.Trade;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;


[Serializable]
[ProtoContract(Name="RspAuthCode")]
public class RspAuthCode : IExtensible
{
    /// <summary>
    /// Tag 1 is a nested message. A null value writes nothing, and a reader that finds the tag
    /// fills in an RspBaseInfo here.
    /// </summary>
    private RspBaseInfo _BaseInfo;

    /// <summary>
    /// String backing fields such as this one start as null, not as the declared "" default. An
    /// empty value equals the default and is omitted on write, so after a round trip it reads back
    /// as null.
    /// </summary>
    private string _InsUserMgrUrl;

    private string _InsName;

    private string _InsCode;

    private string _ExpireDate;

    private bool _VisitMarket;

    private bool _VisitTrade;

    private bool _VisitHistory;

    private bool _IsTestIns;

    /// <summary>
    /// Tag 10 is a 64-bit varint. A value of 0 is skipped because it equals DefaultValue(0L), and a
    /// negative value takes the full ten varint bytes.
    /// </summary>
    private long _MarketCacheVersion;

    private string _InsUserMgrApi;

    private bool _ClientIsBaseCurrencyDisplay;

    private string _InsUserMgrUrlMT;

    private string _RealNameAuthMode;

    private string _ServerTime;

    /// <summary>
    /// This list is readonly and exposed without a setter, so protobuf-net adds the decoded tag 16
    /// entries to this same list. Reading into an instance that already holds entries appends to
    /// them rather than replacing them.
    /// </summary>
    private readonly List<KeyValue> _ConfigList = new List<KeyValue>();

    private string _TradingDay;

    private string _TradingDayBeginTime;

    private string _TradingDayEndTime;

    /// <summary>
    /// Signed 32-bit varint at tag 20. Zero is omitted, and a negative value such as -1 is
    /// sign-extended to ten bytes on the wire.
    /// </summary>
    private int _InsideOrOutsideFlag;

    private int _MainContractDisplay;

    /// <summary>
    /// Storage for unknown fields. It is created only when GetExtensionObject is called with
    /// createIfMissing set to true, and it stays null for messages that have no unrecognized tags.
    /// </summary>
    private IExtension extensionObject;

    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoMember(1, IsRequired=false, Name="BaseInfo", DataFormat=DataFormat.Default)]
    public RspBaseInfo BaseInfo
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return this._BaseInfo;
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        set
        {
            this._BaseInfo = value;
        }
    }

    /// <summary>
    /// Written as key byte 0x12 (field 2, wire type 2), then a length varint, then the UTF-8 bytes.
    /// Nothing is written when the value is null or empty.
    /// </summary>
    [ProtoMember(2, IsRequired=false, Name="InsUserMgrUrl", DataFormat=DataFormat.Default)]
    [DefaultValue("")]
    public string InsUserMgrUrl
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return this._InsUserMgrUrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        set
        {
            this._InsUserMgrUrl = value;
        }
    }

    [DefaultValue("")]
    [ProtoMember(3, IsRequired=false, Name="InsName", DataFormat=DataFormat.Default)]
    public string InsName
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return this._InsName;
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        set
        {
            this._InsName = value;
        }
    }

    [ProtoMember(4, IsRequired=false, Name="InsCode", DataFormat=DataFormat.Default)]
    [DefaultValue("")]
    public string InsCode
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return this._InsCode;
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        set
        {
            this._InsCode = value;
        }
    }

    [DefaultValue("")]
    [ProtoMember(5, IsRequired=false, Name="ExpireDate", DataFormat=DataFormat.Default)]
    public string ExpireDate
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return this._ExpireDate;
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        set
        {
            this._ExpireDate = value;
        }
    }

    /// <summary>
    /// The booleans at tags 6 to 9 and 12 are written as varint 1 only when true. False equals the
    /// default and leaves no bytes.
    /// </summary>
    [ProtoMember(6, IsRequired=false, Name="VisitMarket", DataFormat=DataFormat.Default)]
    [DefaultValue(false)]
    public bool VisitMarket
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return this._VisitMarket;
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        set
        {
            this._VisitMarket = value;
        }
    }

    [DefaultValue(false)]
    [ProtoMember(7, IsRequired=false, Name="VisitTrade", DataFormat=DataFormat.Default)]
    public bool VisitTrade
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return this._VisitTrade;
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        set
        {
            this._VisitTrade = value;
        }
    }

    [ProtoMember(8, IsRequired=false, Name="VisitHistory", DataFormat=DataFormat.Default)]
    [DefaultValue(false)]
    public bool VisitHistory
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return this._VisitHistory;
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        set
        {
            this._VisitHistory = value;
        }
    }

    [DefaultValue(false)]
    [ProtoMember(9, IsRequired=false, Name="IsTestIns", DataFormat=DataFormat.Default)]
    public bool IsTestIns
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return this._IsTestIns;
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        set
        {
            this._IsTestIns = value;
        }
    }

    /// <summary>
    /// The 0L literal gives the default value the same type as the property, long.
    /// </summary>
    [DefaultValue(0L)]
    [ProtoMember(10, IsRequired=false, Name="MarketCacheVersion", DataFormat=DataFormat.TwosComplement)]
    public long MarketCacheVersion
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return this._MarketCacheVersion;
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        set
        {
            this._MarketCacheVersion = value;
        }
    }

    [ProtoMember(11, IsRequired=false, Name="InsUserMgrApi", DataFormat=DataFormat.Default)]
    [DefaultValue("")]
    public string InsUserMgrApi
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return this._InsUserMgrApi;
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        set
        {
            this._InsUserMgrApi = value;
        }
    }

    [ProtoMember(12, IsRequired=false, Name="ClientIsBaseCurrencyDisplay", DataFormat=DataFormat.Default)]
    [DefaultValue(false)]
    public bool ClientIsBaseCurrencyDisplay
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return this._ClientIsBaseCurrencyDisplay;
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        set
        {
            this._ClientIsBaseCurrencyDisplay = value;
        }
    }

    [DefaultValue("")]
    [ProtoMember(13, IsRequired=false, Name="InsUserMgrUrlMT", DataFormat=DataFormat.Default)]
    public string InsUserMgrUrlMT
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return this._InsUserMgrUrlMT;
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        set
        {
            this._InsUserMgrUrlMT = value;
        }
    }

    [DefaultValue("")]
    [ProtoMember(14, IsRequired=false, Name="RealNameAuthMode", DataFormat=DataFormat.Default)]
    public string RealNameAuthMode
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return this._RealNameAuthMode;
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        set
        {
            this._RealNameAuthMode = value;
        }
    }

    [ProtoMember(15, IsRequired=false, Name="ServerTime", DataFormat=DataFormat.Default)]
    [DefaultValue("")]
    public string ServerTime
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return this._ServerTime;
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        set
        {
            this._ServerTime = value;
        }
    }

    /// <summary>
    /// Tag 16 has no IsRequired or DefaultValue. As a repeated member, it writes one KeyValue
    /// message per list entry and nothing at all when the list is empty. Its key, (16 &lt;&lt; 3) |
    /// 2 = 130, needs two bytes, because any key above 127 exceeds one varint byte.
    /// </summary>
    [ProtoMember(16, Name="ConfigList", DataFormat=DataFormat.Default)]
    public List<KeyValue> ConfigList
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return this._ConfigList;
        }
    }

    /// <summary>
    /// Tags 17 to 19 hold strings exactly as given; nothing here parses them into dates or times.
    /// </summary>
    [ProtoMember(17, IsRequired=false, Name="TradingDay", DataFormat=DataFormat.Default)]
    [DefaultValue("")]
    public string TradingDay
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return this._TradingDay;
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        set
        {
            this._TradingDay = value;
        }
    }

    [ProtoMember(18, IsRequired=false, Name="TradingDayBeginTime", DataFormat=DataFormat.Default)]
    [DefaultValue("")]
    public string TradingDayBeginTime
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return this._TradingDayBeginTime;
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        set
        {
            this._TradingDayBeginTime = value;
        }
    }

    [ProtoMember(19, IsRequired=false, Name="TradingDayEndTime", DataFormat=DataFormat.Default)]
    [DefaultValue("")]
    public string TradingDayEndTime
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return this._TradingDayEndTime;
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        set
        {
            this._TradingDayEndTime = value;
        }
    }

    /// <summary>
    /// Typed int with DefaultValue(0), which matches the backing field's implicit zero. So an
    /// absent tag 20 and an explicit 0 read back the same.
    /// </summary>
    [DefaultValue(0)]
    [ProtoMember(20, IsRequired=false, Name="InsideOrOutsideFlag", DataFormat=DataFormat.TwosComplement)]
    public int InsideOrOutsideFlag
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return this._InsideOrOutsideFlag;
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        set
        {
            this._InsideOrOutsideFlag = value;
        }
    }

    /// <summary>
    /// Encoded the same way as tag 20: a zero is omitted, and an absent tag leaves the field at 0.
    /// </summary>
    [DefaultValue(0)]
    [ProtoMember(21, IsRequired=false, Name="MainContractDisplay", DataFormat=DataFormat.TwosComplement)]
    public int MainContractDisplay
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return this._MainContractDisplay;
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        set
        {
            this._MainContractDisplay = value;
        }
    }

    /// <summary>
    /// Explicit interface implementation, reachable only through an IExtensible reference. It hands
    /// the lazily created extension store to protobuf-net.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
