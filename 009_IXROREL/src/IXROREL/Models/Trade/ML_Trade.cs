/*
 * Defines two protobuf-net message classes that carry order replies: RspOrderAction answers an
 * order action (submit, delete, suspend or activate, per its summary), and RspPlaceOrder answers a
 * placed order. Each class is a plain set of fields behind get/set properties, with no logic
 * beyond the extension hook. Protobuf-net encodes and decodes the fields by the numeric tags on
 * ProtoMember, not by property name or declaration order. The two classes share most fields but
 * number them differently, so a message must be decoded with the class that encoded it.
 */
using System;
using ProtoBuf;

namespace IXROREL.Models.Trade;

/// <summary>
/// 下单操作回报(报单/删除/挂起/激活)
/// </summary>
[ProtoContract(Name = @"RspOrderAction")]
[Serializable()]
public class RspOrderAction : IExtensible
{
    /// <summary>
    /// Backing fields start at their CLR defaults (null strings, zero numbers, enum value zero).
    /// Nothing here sets them to the values named in the DefaultValue attributes.
    /// </summary>
    private RspBaseInfo _BaseInfo;
    private string _UserID;
    private string _UserAccountNo;
    /// <summary>
    /// ActionFlag is one of two fields, with ActionDateTime, that RspPlaceOrder does not have.
    /// </summary>
    private MLOrderActType _ActionFlag;
    private string _LocalOrderNo;
    private string _ServiceOrderNo;
    private string _ExchangeNo;
    private string _ContractNo;
    private MLOrderType _OrderType;
    private MLSideType _Direction;
    private MLOrderStateType _OrderState;
    private double _LimitPrice;
    private int _Volume;
    private MLTimeInForceType _TimeCondition;
    private string _ActionDateTime;
    private string _CommodityNo;
    private string _ClientOrderNo;
    private string _ClientUniqueId;
    private string _ClientComment;
    /// <summary>
    /// Holds wire fields whose tags match no ProtoMember here, so protobuf-net can keep them and
    /// write them back out. It stays null until GetExtensionObject is asked to create it.
    /// </summary>
    private IExtension extensionObject;

    /// <summary>
    /// Tag numbers are each field's wire identity. Renaming a property does not change the
    /// encoding, but changing or reusing a tag stops messages written with the old tag from
    /// decoding correctly. BaseInfo is a nested message and is written only when it is not null.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name = @"BaseInfo", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RspBaseInfo BaseInfo
    {
        get => this._BaseInfo;
        set => this._BaseInfo = value;
    }

    /// <summary>
    /// With IsRequired false, protobuf-net leaves out any value equal to the DefaultValue
    /// attribute, so an empty UserID adds nothing to the encoded message.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name = @"UserID", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string UserID
    {
        get => this._UserID;
        set => this._UserID = value;
    }

    [ProtoMember(3, IsRequired = false, Name = @"UserAccountNo", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string UserAccountNo
    {
        get => this._UserAccountNo;
        set => this._UserAccountNo = value;
    }

    /// <summary>
    /// Enums are written as their integer values in varint form. ML_ORDER_MODIFY is the declared
    /// default, so a reply carrying that action omits tag 4 entirely.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name = @"ActionFlag", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(MLOrderActType.ML_ORDER_MODIFY)]
    public MLOrderActType ActionFlag
    {
        get => this._ActionFlag;
        set => this._ActionFlag = value;
    }

    /// <summary>
    /// Because ActionFlag holds tag 4, LocalOrderNo sits at tag 5 here. Tags 5 to 14 in this class
    /// match tags 4 to 13 in RspPlaceOrder, one higher each.
    /// </summary>
    [ProtoMember(5, IsRequired = false, Name = @"LocalOrderNo", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string LocalOrderNo
    {
        get => this._LocalOrderNo;
        set => this._LocalOrderNo = value;
    }

    [ProtoMember(6, IsRequired = false, Name = @"ServiceOrderNo", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ServiceOrderNo
    {
        get => this._ServiceOrderNo;
        set => this._ServiceOrderNo = value;
    }

    [ProtoMember(7, IsRequired = false, Name = @"ExchangeNo", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ExchangeNo
    {
        get => this._ExchangeNo;
        set => this._ExchangeNo = value;
    }

    [ProtoMember(8, IsRequired = false, Name = @"ContractNo", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ContractNo
    {
        get => this._ContractNo;
        set => this._ContractNo = value;
    }

    /// <summary>
    /// ML_ORDER_TYPE_LIMIT is the default, so a limit order omits this field and only other order
    /// types add tag 9.
    /// </summary>
    [ProtoMember(9, IsRequired = false, Name = @"OrderType", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(MLOrderType.ML_ORDER_TYPE_LIMIT)]
    public MLOrderType OrderType
    {
        get => this._OrderType;
        set => this._OrderType = value;
    }

    [ProtoMember(10, IsRequired = false, Name = @"Direction", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(MLSideType.ML_SIDE_NONE)]
    public MLSideType Direction
    {
        get => this._Direction;
        set => this._Direction = value;
    }

    /// <summary>
    /// An order in the ML_ORDER_STATE_SUBMIT state omits tag 11, since that is the declared
    /// default.
    /// </summary>
    [ProtoMember(11, IsRequired = false, Name = @"OrderState", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(MLOrderStateType.ML_ORDER_STATE_SUBMIT)]
    public MLOrderStateType OrderState
    {
        get => this._OrderState;
        set => this._OrderState = value;
    }

    /// <summary>
    /// A price of 0 equals the default and is not written, so a receiver cannot tell a zero price
    /// from an absent one.
    /// </summary>
    [ProtoMember(12, IsRequired = false, Name = @"LimitPrice", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double LimitPrice
    {
        get => this._LimitPrice;
        set => this._LimitPrice = value;
    }

    /// <summary>
    /// For example, Volume 5 is written under tag 13, while Volume 0 is not written at all.
    /// </summary>
    [ProtoMember(13, IsRequired = false, Name = @"Volume", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Volume
    {
        get => this._Volume;
        set => this._Volume = value;
    }

    [ProtoMember(14, IsRequired = false, Name = @"TimeCondition", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(MLTimeInForceType.ML_ORDER_TIMEINFORCE_GFD)]
    public MLTimeInForceType TimeCondition
    {
        get => this._TimeCondition;
        set => this._TimeCondition = value;
    }

    /// <summary>
    /// ActionDateTime is a plain string that nothing here parses or checks. Its tag 15 exists only
    /// in this class, which pushes the next four tags two higher than in RspPlaceOrder: CommodityNo
    /// is 16 here but 14 there.
    /// </summary>
    [ProtoMember(15, IsRequired = false, Name = @"ActionDateTime", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ActionDateTime
    {
        get => this._ActionDateTime;
        set => this._ActionDateTime = value;
    }

    [ProtoMember(16, IsRequired = false, Name = @"CommodityNo", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string CommodityNo
    {
        get => this._CommodityNo;
        set => this._CommodityNo = value;
    }

    [ProtoMember(17, IsRequired = false, Name = @"ClientOrderNo", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ClientOrderNo
    {
        get => this._ClientOrderNo;
        set => this._ClientOrderNo = value;
    }

    [ProtoMember(18, IsRequired = false, Name = @"ClientUniqueId", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ClientUniqueId
    {
        get => this._ClientUniqueId;
        set => this._ClientUniqueId = value;
    }

    [ProtoMember(19, IsRequired = false, Name = @"ClientComment", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ClientComment
    {
        get => this._ClientComment;
        set => this._ClientComment = value;
    }

    /// <summary>
    /// Explicit IExtensible member that protobuf-net calls. The Extensible helper returns the
    /// stored extension and, when createIfMissing is true, creates one and stores it in
    /// extensionObject through the ref.
    /// </summary>
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
}

/// <summary>
/// 报价回报
/// </summary>
[ProtoContract(Name = @"RspPlaceOrder")]
[Serializable()]
public class RspPlaceOrder : IExtensible
{
    /// <summary>
    /// Holds the same fields as RspOrderAction except ActionFlag and ActionDateTime. The shared
    /// fields keep their types and defaults but take different tags.
    /// </summary>
    private RspBaseInfo _BaseInfo;
    private string _UserID;
    private string _UserAccountNo;
    private string _LocalOrderNo;
    private string _ServiceOrderNo;
    private string _ExchangeNo;
    private string _ContractNo;
    private MLOrderType _OrderType;
    private MLSideType _Direction;
    private MLOrderStateType _OrderState;
    private double _LimitPrice;
    private int _Volume;
    private MLTimeInForceType _TimeCondition;
    private string _CommodityNo;
    private string _ClientOrderNo;
    private string _ClientUniqueId;
    private string _ClientComment;
    /// <summary>
    /// Keeps unrecognised wire fields for round-tripping, created lazily like RspOrderAction's.
    /// </summary>
    private IExtension extensionObject;

    /// <summary>
    /// Tags in this class run 1 to 17 without gaps. Tags 1 to 3 match RspOrderAction, but from tag
    /// 4 on the two layouts diverge.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name = @"BaseInfo", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RspBaseInfo BaseInfo
    {
        get => this._BaseInfo;
        set => this._BaseInfo = value;
    }

    [ProtoMember(2, IsRequired = false, Name = @"UserID", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string UserID
    {
        get => this._UserID;
        set => this._UserID = value;
    }

    [ProtoMember(3, IsRequired = false, Name = @"UserAccountNo", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string UserAccountNo
    {
        get => this._UserAccountNo;
        set => this._UserAccountNo = value;
    }

    /// <summary>
    /// Tag 4 here is a string, while in RspOrderAction it is the ActionFlag enum. Decoding one
    /// message with the other class therefore places fields under the wrong properties.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name = @"LocalOrderNo", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string LocalOrderNo
    {
        get => this._LocalOrderNo;
        set => this._LocalOrderNo = value;
    }

    [ProtoMember(5, IsRequired = false, Name = @"ServiceOrderNo", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ServiceOrderNo
    {
        get => this._ServiceOrderNo;
        set => this._ServiceOrderNo = value;
    }

    [ProtoMember(6, IsRequired = false, Name = @"ExchangeNo", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ExchangeNo
    {
        get => this._ExchangeNo;
        set => this._ExchangeNo = value;
    }

    [ProtoMember(7, IsRequired = false, Name = @"ContractNo", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ContractNo
    {
        get => this._ContractNo;
        set => this._ContractNo = value;
    }

    /// <summary>
    /// A limit order omits tag 8 because ML_ORDER_TYPE_LIMIT is the default.
    /// </summary>
    [ProtoMember(8, IsRequired = false, Name = @"OrderType", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(MLOrderType.ML_ORDER_TYPE_LIMIT)]
    public MLOrderType OrderType
    {
        get => this._OrderType;
        set => this._OrderType = value;
    }

    [ProtoMember(9, IsRequired = false, Name = @"Direction", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(MLSideType.ML_SIDE_NONE)]
    public MLSideType Direction
    {
        get => this._Direction;
        set => this._Direction = value;
    }

    [ProtoMember(10, IsRequired = false, Name = @"OrderState", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(MLOrderStateType.ML_ORDER_STATE_SUBMIT)]
    public MLOrderStateType OrderState
    {
        get => this._OrderState;
        set => this._OrderState = value;
    }

    /// <summary>
    /// As in RspOrderAction, a zero LimitPrice is not written under tag 11.
    /// </summary>
    [ProtoMember(11, IsRequired = false, Name = @"LimitPrice", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double LimitPrice
    {
        get => this._LimitPrice;
        set => this._LimitPrice = value;
    }

    /// <summary>
    /// A zero Volume equals the default and is omitted from tag 12.
    /// </summary>
    [ProtoMember(12, IsRequired = false, Name = @"Volume", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Volume
    {
        get => this._Volume;
        set => this._Volume = value;
    }

    [ProtoMember(13, IsRequired = false, Name = @"TimeCondition", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(MLTimeInForceType.ML_ORDER_TIMEINFORCE_GFD)]
    public MLTimeInForceType TimeCondition
    {
        get => this._TimeCondition;
        set => this._TimeCondition = value;
    }

    /// <summary>
    /// Tag 14 carries CommodityNo here, but RspOrderAction uses 14 for TimeCondition.
    /// </summary>
    [ProtoMember(14, IsRequired = false, Name = @"CommodityNo", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string CommodityNo
    {
        get => this._CommodityNo;
        set => this._CommodityNo = value;
    }

    [ProtoMember(15, IsRequired = false, Name = @"ClientOrderNo", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ClientOrderNo
    {
        get => this._ClientOrderNo;
        set => this._ClientOrderNo = value;
    }

    [ProtoMember(16, IsRequired = false, Name = @"ClientUniqueId", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ClientUniqueId
    {
        get => this._ClientUniqueId;
        set => this._ClientUniqueId = value;
    }

    /// <summary>
    /// ClientComment is the last tag at 17. A new field must take an unused number above it so
    /// existing encodings keep decoding.
    /// </summary>
    [ProtoMember(17, IsRequired = false, Name = @"ClientComment", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ClientComment
    {
        get => this._ClientComment;
        set => this._ClientComment = value;
    }

    /// <summary>
    /// Same lazy extension lookup as in RspOrderAction, storing any created object in this
    /// instance's extensionObject.
    /// </summary>
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
}
