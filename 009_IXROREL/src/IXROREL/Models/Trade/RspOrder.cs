/*
 * Defines a protobuf-net message that carries one order's details between this program and its
 * peers: identifiers, user and account, instrument, price and volume, margin and commission
 * figures, trade results and status. Each public property wraps a private field that has an
 * initializer. The ProtoMember tag on each property fixes that field's number on the wire, and the
 * matching DefaultValue lets protobuf-net leave the field out when it equals the initializer. The
 * class does no validation or computation, so any value, including null strings and negative
 * numbers, is stored exactly as given. Fields with tags the class does not declare go into an
 * extension object, so they survive a read followed by a re-write.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using ProtoBuf;
using global::IXROREL.Models.Trade;

namespace IXROREL.Models.Trade
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RspOrder")]
  public partial class RspOrder : IExtensible
  {
    /// <summary>
    /// This is the only constructor. The field initializers run before its body, so the
    /// OnConstructor hook sees every field already at its declared default. DebuggerNonUserCode
    /// makes the debugger step over it, and NoInlining keeps it as a separate call frame.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public RspOrder()
    {
      // This call runs after all field initializers, so an implementation of the hook can override
      // any default before the object is filled or read.
      OnConstructor();
    }

    /// <summary>
    /// This partial hook has no body here. Another part of RspOrder may implement it; if none does,
    /// the C# compiler removes both this declaration and the call in the constructor.
    /// </summary>
    partial void OnConstructor();

    /// <summary>
    /// A nested message at tag 1. It stays null unless it is set or read from the wire, and
    /// protobuf-net writes nothing for a null member. A consumer must therefore check for null
    /// before reading anything inside BaseInfo.
    /// </summary>
    private RspBaseInfo _BaseInfo = null;
    /// <summary>
    /// IsRequired false means protobuf-net does not insist on the tag being present when reading.
    /// Together with DefaultValue(null), it means an absent BaseInfo is simply skipped on write.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BaseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue(null)]
    public RspBaseInfo BaseInfo
    {
      // NoInlining on each accessor in this class stops the JIT from inlining the getter and
      // setter, so every property access stays a real method call.
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _BaseInfo; }
      // Setters accept any value, including null for strings. protobuf-net writes nothing for a
      // null string, so the receiving side gets the empty-string initializer instead of null.
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _BaseInfo = value; }
    }

    /// <summary>
    /// String fields start as empty rather than null. Because DefaultValue is also empty, an order
    /// whose LocalOrderNo is empty puts no bytes for tag 2 on the wire, and the reader still ends
    /// up with an empty string from this initializer.
    /// </summary>
    private string _LocalOrderNo = "";
    /// <summary>
    /// Tag numbers, not property names, identify fields on the wire. LocalOrderNo is field 2, and
    /// renumbering it would make peers read its value into a different field or drop it. The Name
    /// text is not part of the encoded bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"LocalOrderNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue("")]
    public string LocalOrderNo
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _LocalOrderNo; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _LocalOrderNo = value; }
    }

    /// <summary>
    /// This second order identifier at tag 3 is separate from LocalOrderNo. The class never links
    /// or cross-checks the two, so matching an order by either number is left to callers.
    /// </summary>
    private string _ServiceOrderNo = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ServiceOrderNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue("")]
    public string ServiceOrderNo
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _ServiceOrderNo; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _ServiceOrderNo = value; }
    }

    /// <summary>
    /// UserID, UserName and UserAccountNo (tags 4 to 6) are independent strings. Nothing here
    /// checks that they describe the same user, and setting one leaves the others unchanged.
    /// </summary>
    private string _UserID = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"UserID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue("")]
    public string UserID
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _UserID; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _UserID = value; }
    }

    /// <summary>
    /// Display text stored alongside UserID without any lookup. An empty value means either that
    /// the sender never set it or that it set an empty string; the wire cannot tell these apart.
    /// </summary>
    private string _UserName = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"UserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue("")]
    public string UserName
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _UserName; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _UserName = value; }
    }

    /// <summary>
    /// An account identifier, stored and sent as given with no format check.
    /// </summary>
    private string _UserAccountNo = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"UserAccountNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue("")]
    public string UserAccountNo
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _UserAccountNo; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _UserAccountNo = value; }
    }

    /// <summary>
    /// A plain string with no format check. An unset currency arrives as empty, which a reader
    /// cannot distinguish from a sender that explicitly wrote an empty string, because both are
    /// omitted.
    /// </summary>
    private string _CurrencyNo = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"CurrencyNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue("")]
    public string CurrencyNo
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _CurrencyNo; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _CurrencyNo = value; }
    }

    /// <summary>
    /// Enum fields are encoded as varints (TwosComplement) holding the enum's numeric value. SUBMIT
    /// is both the initializer and the DefaultValue, so an order in SUBMIT puts no bytes for tag 8
    /// on the wire; the reader sees SUBMIT only because the field starts there. Changing just one
    /// of the two would make an order in the skipped state read back as the initializer's value.
    /// </summary>
    private MLOrderStateType _OrderState = MLOrderStateType.ML_ORDER_STATE_SUBMIT;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"OrderState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue(MLOrderStateType.ML_ORDER_STATE_SUBMIT)]
    public MLOrderStateType OrderState
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _OrderState; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _OrderState = value; }
    }

    /// <summary>
    /// Times are carried as text, not as DateTime. This class neither parses nor normalizes them,
    /// so their format and time zone are whatever the sender wrote, and an empty string means no
    /// time was set.
    /// </summary>
    private string _InsertDateTime = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"InsertDateTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue("")]
    public string InsertDateTime
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _InsertDateTime; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _InsertDateTime = value; }
    }

    /// <summary>
    /// An order from the Client source is omitted for tag 10, for the same reason as OrderState.
    /// Keep the initializer and the DefaultValue identical.
    /// </summary>
    private MLOrderSourceType _OrderSourceType = MLOrderSourceType.ML_ORDER_SOURCE_Client;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"OrderSourceType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue(MLOrderSourceType.ML_ORDER_SOURCE_Client)]
    public MLOrderSourceType OrderSourceType
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _OrderSourceType; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _OrderSourceType = value; }
    }

    /// <summary>
    /// Exchange, commodity and contract are each carried as a number-and-name pair of strings (tags
    /// 11 to 17, with CommodityType in between). The pairs are stored independently, so a name may
    /// be empty while its number is set.
    /// </summary>
    private string _ExchangeNo = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"ExchangeNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue("")]
    public string ExchangeNo
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _ExchangeNo; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _ExchangeNo = value; }
    }

    /// <summary>
    /// Stored next to ExchangeNo with no lookup or consistency check between the two.
    /// </summary>
    private string _ExchangeName = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"ExchangeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue("")]
    public string ExchangeName
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _ExchangeName; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _ExchangeName = value; }
    }

    /// <summary>
    /// FUTURES is the default here, so a futures order writes no tag 13. A peer that leaves the
    /// field out is always read as FUTURES.
    /// </summary>
    private MLCommodityType _CommodityType = MLCommodityType.ML_COMMODITY_TYPE_FUTURES;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"CommodityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue(MLCommodityType.ML_COMMODITY_TYPE_FUTURES)]
    public MLCommodityType CommodityType
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _CommodityType; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _CommodityType = value; }
    }

    /// <summary>
    /// The commodity number is independent of CommodityType. Nothing here rejects a commodity
    /// number that does not fit the chosen type.
    /// </summary>
    private string _CommodityNo = "";
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"CommodityNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue("")]
    public string CommodityNo
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _CommodityNo; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _CommodityNo = value; }
    }

    /// <summary>
    /// A display name that is never derived from CommodityNo, so it may be empty or stale while the
    /// number is set.
    /// </summary>
    private string _CommodityName = "";
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"CommodityName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue("")]
    public string CommodityName
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _CommodityName; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _CommodityName = value; }
    }

    /// <summary>
    /// The contract number at tag 16. Like the other identifiers, it is carried as text without
    /// validation.
    /// </summary>
    private string _ContractNo = "";
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"ContractNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue("")]
    public string ContractNo
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _ContractNo; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _ContractNo = value; }
    }

    /// <summary>
    /// Display text for ContractNo, stored independently of it.
    /// </summary>
    private string _ContractName = "";
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"ContractName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue("")]
    public string ContractName
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _ContractName; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _ContractName = value; }
    }

    /// <summary>
    /// LIMIT is the default, so a limit order writes no tag 18. Nothing here ties LimitPrice or
    /// StopPrice to OrderType; a LIMIT order with StopPrice 12.5 is stored and sent as is.
    /// </summary>
    private MLOrderType _OrderType = MLOrderType.ML_ORDER_TYPE_LIMIT;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"OrderType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue(MLOrderType.ML_ORDER_TYPE_LIMIT)]
    public MLOrderType OrderType
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _OrderType; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _OrderType = value; }
    }

    /// <summary>
    /// GFD is the default time condition and is omitted on the wire when it is set. Any other value
    /// is written as its enum number.
    /// </summary>
    private MLTimeInForceType _TimeCondition = MLTimeInForceType.ML_ORDER_TIMEINFORCE_GFD;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"TimeCondition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue(MLTimeInForceType.ML_ORDER_TIMEINFORCE_GFD)]
    public MLTimeInForceType TimeCondition
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _TimeCondition; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _TimeCondition = value; }
    }

    /// <summary>
    /// Volumes are plain ints with no range check. TwosComplement is the standard protobuf int32
    /// varint: 0 is skipped because of the DefaultValue, 300 takes two bytes plus its tag, and any
    /// negative value takes ten bytes because it is sign-extended to 64 bits.
    /// </summary>
    private int _MinVolume = default(int);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"MinVolume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue(default(int))]
    public int MinVolume
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _MinVolume; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _MinVolume = value; }
    }

    /// <summary>
    /// Like InsertDateTime, this is free-form text. Nothing ties it to TimeCondition, so an expiry
    /// can be present or absent whatever the time condition is.
    /// </summary>
    private string _ExpireDateTime = "";
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"ExpireDateTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue("")]
    public string ExpireDateTime
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _ExpireDateTime; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _ExpireDateTime = value; }
    }

    /// <summary>
    /// NONE is the default and is omitted on the wire. A reader therefore cannot tell "never set"
    /// from an explicit NONE.
    /// </summary>
    private MLPositionEffectType _PositionEffect = MLPositionEffectType.ML_PositionEffect_NONE;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"PositionEffect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue(MLPositionEffectType.ML_PositionEffect_NONE)]
    public MLPositionEffectType PositionEffect
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _PositionEffect; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _PositionEffect = value; }
    }

    /// <summary>
    /// The default is ML_SIDE_NONE, so an order whose sender never set a side reads back as NONE
    /// rather than failing. Callers that need a buy or sell side must test for NONE themselves.
    /// </summary>
    private MLSideType _Direction = MLSideType.ML_SIDE_NONE;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"Direction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue(MLSideType.ML_SIDE_NONE)]
    public MLSideType Direction
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _Direction; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _Direction = value; }
    }

    /// <summary>
    /// The order quantity at tag 24, stored as given. A value of 0 is omitted on the wire and reads
    /// back as 0.
    /// </summary>
    private int _Volume = default(int);
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"Volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue(default(int))]
    public int Volume
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _Volume; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _Volume = value; }
    }

    /// <summary>
    /// Prices and money amounts are doubles, so values such as 0.1 are not exact, and comparing
    /// them with == after arithmetic can fail. A price of exactly 0.0 equals the DefaultValue and
    /// is not sent, so a reader cannot tell a zero price from an unset one.
    /// </summary>
    private double _LimitPrice = default(double);
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"LimitPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue(default(double))]
    public double LimitPrice
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _LimitPrice; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _LimitPrice = value; }
    }

    /// <summary>
    /// The volume counters are separate fields. The class does not keep FreezeVolume, VolumeTraded
    /// and Volume consistent; for example, VolumeTraded 7 with Volume 5 is stored without
    /// complaint.
    /// </summary>
    private int _FreezeVolume = default(int);
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"FreezeVolume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue(default(int))]
    public int FreezeVolume
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _FreezeVolume; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _FreezeVolume = value; }
    }

    /// <summary>
    /// PerMargin and FrozenMargin, like PerCommission and FrozenCommission below, are stored
    /// exactly as given. This class never derives a frozen total from a per-unit figure and a
    /// volume, so any such product must be computed and set by the code that fills the message.
    /// </summary>
    private double _PerMargin = default(double);
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"PerMargin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue(default(double))]
    public double PerMargin
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _PerMargin; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _PerMargin = value; }
    }

    /// <summary>
    /// Independent of PerMargin and FreezeVolume. Setting either of those leaves this value
    /// unchanged.
    /// </summary>
    private double _FrozenMargin = default(double);
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"FrozenMargin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue(default(double))]
    public double FrozenMargin
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _FrozenMargin; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _FrozenMargin = value; }
    }

    /// <summary>
    /// A per-unit figure, paired with FrozenCommission at tag 30. The two are never reconciled
    /// here.
    /// </summary>
    private double _PerCommission = default(double);
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"PerCommission", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue(default(double))]
    public double PerCommission
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _PerCommission; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _PerCommission = value; }
    }

    /// <summary>
    /// Stored as given. A value of 0.0 is omitted on the wire, like every other double in this
    /// class.
    /// </summary>
    private double _FrozenCommission = default(double);
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"FrozenCommission", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue(default(double))]
    public double FrozenCommission
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _FrozenCommission; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _FrozenCommission = value; }
    }

    /// <summary>
    /// Carried at tag 31 with no check against Volume, so a ShowVolume larger than Volume is
    /// accepted.
    /// </summary>
    private int _ShowVolume = default(int);
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"ShowVolume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue(default(int))]
    public int ShowVolume
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _ShowVolume; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _ShowVolume = value; }
    }

    /// <summary>
    /// A second price field, kept separate from LimitPrice. It starts at 0.0, which is also the
    /// value a reader sees when tag 32 was not sent.
    /// </summary>
    private double _StopPrice = default(double);
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"StopPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue(default(double))]
    public double StopPrice
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _StopPrice; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _StopPrice = value; }
    }

    /// <summary>
    /// HedgeFlag is an enum, while CombHedgeFlag and CombOffsetFlag below are free strings. The
    /// class does not keep them consistent, so setting one leaves the others unchanged.
    /// </summary>
    private MLHedgeFlagType _HedgeFlag = MLHedgeFlagType.ML_HEDGEFLAG_NONE;
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"HedgeFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue(MLHedgeFlagType.ML_HEDGEFLAG_NONE)]
    public MLHedgeFlagType HedgeFlag
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _HedgeFlag; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _HedgeFlag = value; }
    }

    /// <summary>
    /// Free text with no parsing. Its content is whatever the sender placed there.
    /// </summary>
    private string _CombHedgeFlag = "";
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"CombHedgeFlag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue("")]
    public string CombHedgeFlag
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _CombHedgeFlag; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _CombHedgeFlag = value; }
    }

    /// <summary>
    /// Like CombHedgeFlag, an uninterpreted string. It is not checked against PositionEffect.
    /// </summary>
    private string _CombOffsetFlag = "";
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"CombOffsetFlag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue("")]
    public string CombOffsetFlag
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _CombOffsetFlag; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _CombOffsetFlag = value; }
    }

    /// <summary>
    /// A traded quantity kept apart from Volume and FreezeVolume. It is not updated when those
    /// fields change.
    /// </summary>
    private int _VolumeTraded = default(int);
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"VolumeTraded", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue(default(int))]
    public int VolumeTraded
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _VolumeTraded; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _VolumeTraded = value; }
    }

    /// <summary>
    /// A traded price, stored as given. It is not derived from LimitPrice or StopPrice.
    /// </summary>
    private double _PriceTraded = default(double);
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"PriceTraded", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue(default(double))]
    public double PriceTraded
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _PriceTraded; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _PriceTraded = value; }
    }

    /// <summary>
    /// A commission total, stored as given. It is not computed from PerCommission or VolumeTraded.
    /// </summary>
    private double _Commission = default(double);
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"Commission", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue(default(double))]
    public double Commission
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _Commission; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _Commission = value; }
    }

    /// <summary>
    /// Free text that is empty both when unset and when the sender wrote nothing. Nothing here ties
    /// it to OrderState, so a message can carry a reason whatever the state.
    /// </summary>
    private string _FailReason = "";
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"FailReason", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue("")]
    public string FailReason
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _FailReason; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _FailReason = value; }
    }

    /// <summary>
    /// TopAccountNo and TopAccountName (tags 40 and 41) are another number-and-name pair,
    /// independent of UserAccountNo.
    /// </summary>
    private string _TopAccountNo = "";
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"TopAccountNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue("")]
    public string TopAccountNo
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _TopAccountNo; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _TopAccountNo = value; }
    }

    /// <summary>
    /// Display text for TopAccountNo, with no lookup between the two.
    /// </summary>
    private string _TopAccountName = "";
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"TopAccountName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue("")]
    public string TopAccountName
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _TopAccountName; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _TopAccountName = value; }
    }

    /// <summary>
    /// An uninterpreted string at tag 42. An empty value is not written.
    /// </summary>
    private string _TradeChannel = "";
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"TradeChannel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue("")]
    public string TradeChannel
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _TradeChannel; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _TradeChannel = value; }
    }

    /// <summary>
    /// AgentID and AgentName (tags 43 and 44) are stored independently, like the other
    /// identifier-and-name pairs.
    /// </summary>
    private string _AgentID = "";
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue("")]
    public string AgentID
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _AgentID; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _AgentID = value; }
    }

    /// <summary>
    /// Display text for AgentID. It may be empty while AgentID is set.
    /// </summary>
    private string _AgentName = "";
    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"AgentName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue("")]
    public string AgentName
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _AgentName; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _AgentName = value; }
    }

    /// <summary>
    /// A bool is written as a one-byte varint. false matches the DefaultValue and is skipped, so
    /// only true puts tag 45 on the wire.
    /// </summary>
    private bool _HasSetStopSurplusAndLoss = default(bool);
    [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"HasSetStopSurplusAndLoss", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue(default(bool))]
    public bool HasSetStopSurplusAndLoss
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _HasSetStopSurplusAndLoss; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _HasSetStopSurplusAndLoss = value; }
    }

    /// <summary>
    /// The point counts are stored regardless of HasSetStopSurplusAndLoss. The class does not clear
    /// them when the flag is false, so a message can carry non-zero points with the flag off.
    /// </summary>
    private int _StopLossPoints = default(int);
    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"StopLossPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue(default(int))]
    public int StopLossPoints
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _StopLossPoints; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _StopLossPoints = value; }
    }

    /// <summary>
    /// Independent of StopLossPoints. Both are int varints, so a negative count takes ten bytes on
    /// the wire.
    /// </summary>
    private int _StopSurplusPoints = default(int);
    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"StopSurplusPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue(default(int))]
    public int StopSurplusPoints
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _StopSurplusPoints; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _StopSurplusPoints = value; }
    }

    /// <summary>
    /// The third order identifier after LocalOrderNo and ServiceOrderNo. None of the three is
    /// generated or checked here.
    /// </summary>
    private string _ClientOrderNo = "";
    [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"ClientOrderNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue("")]
    public string ClientOrderNo
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _ClientOrderNo; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _ClientOrderNo = value; }
    }

    /// <summary>
    /// Carried at tag 49 with no uniqueness check. Two messages may hold the same value.
    /// </summary>
    private string _ClientUniqueId = "";
    [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"ClientUniqueId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue("")]
    public string ClientUniqueId
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _ClientUniqueId; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _ClientUniqueId = value; }
    }

    /// <summary>
    /// Free text passed through unchanged.
    /// </summary>
    private string _ClientComment = "";
    [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"ClientComment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue("")]
    public string ClientComment
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _ClientComment; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _ClientComment = value; }
    }

    /// <summary>
    /// The last declared tag is 51. A new member needs a tag not used above, and fields that peers
    /// already send under other tags are kept by the extension object below.
    /// </summary>
    private string _CancelDateTime = "";
    [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"CancelDateTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.DefaultValue("")]
    public string CancelDateTime
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _CancelDateTime; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _CancelDateTime = value; }
    }
    /// <summary>
    /// This holds fields whose tags this class does not declare, so a message from a peer with more
    /// fields keeps them when it is serialized again. It stays null until protobuf-net asks for it
    /// with createIfMissing set to true.
    /// This is hidden from debugger windows because it holds only raw unknown fields, not order
    /// data.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit IExtensible implementation, so it is reachable only through that
    /// interface. It passes the field by ref so that Extensible.GetExtensionObject can store a
    /// newly created extension object in it on first use.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
