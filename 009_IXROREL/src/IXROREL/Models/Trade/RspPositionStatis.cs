/*
 * Carries one position statistics record for a commodity contract as a protobuf-net message that
 * is read and written by tag number. Each property is a plain getter and setter over its backing
 * field, so nothing here checks, derives or links values. Members still at their default are left
 * off the wire, and the field initializers give a reader those same values back. Tags this class
 * does not know are held in the extension object, so they survive a read and a later rewrite.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace IXROREL.Models.Trade;

/// <summary>
/// The contract name and each member's tag number make up the wire identity. Renaming a C# property
/// is harmless, but changing or reusing a tag breaks compatibility with data or peers that already
/// use it.
/// </summary>
[global::ProtoBuf.ProtoContract(Name = @"RspPositionStatis")]
[global::System.Serializable]
public class RspPositionStatis : global::ProtoBuf.IExtensible
{
    /// <summary>
    /// A nested message with no initializer, so it stays null unless the sender wrote tag 1.
    /// Callers must check for null before reading its members.
    /// </summary>
    private RspBaseInfo _BaseInfo;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"BaseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RspBaseInfo BaseInfo
    {
        get => _BaseInfo;
        set => _BaseInfo = value;
    }
    /// <summary>
    /// Every string member starts at the same value its DefaultValue attribute names. That match
    /// matters: a value equal to the default is not serialized, so if the initializer and the
    /// attribute ever differ, an object sent with the attribute's value will read back holding the
    /// initializer's value instead.
    /// </summary>
    private string _ExchangeNo = @"";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ExchangeNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ExchangeNo
    {
        get => _ExchangeNo;
        set => _ExchangeNo = value;
    }
    private string _ExchangeName = @"";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"ExchangeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ExchangeName
    {
        get => _ExchangeName;
        set => _ExchangeName = value;
    }
    private string _CommodityNo = @"";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"CommodityNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string CommodityNo
    {
        get => _CommodityNo;
        set => _CommodityNo = value;
    }
    private string _CommodityName = @"";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"CommodityName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string CommodityName
    {
        get => _CommodityName;
        set => _CommodityName = value;
    }
    /// <summary>
    /// An absent tag 6 decodes as futures, not as the enum's zero member. For example, a record
    /// with CommodityType set to futures writes no tag 6, and the reader keeps this initializer.
    /// Changing this default on one side only would make the two sides read such records
    /// differently.
    /// </summary>
    private MLCommodityType _CommodityType = MLCommodityType.ML_COMMODITY_TYPE_FUTURES;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"CommodityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(MLCommodityType.ML_COMMODITY_TYPE_FUTURES)]
    public MLCommodityType CommodityType
    {
        get => _CommodityType;
        set => _CommodityType = value;
    }
    private string _ContractNo = @"";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"ContractNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ContractNo
    {
        get => _ContractNo;
        set => _ContractNo = value;
    }
    private string _ContractName = @"";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"ContractName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ContractName
    {
        get => _ContractName;
        set => _ContractName = value;
    }
    private double _ContractSize = default(double);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"ContractSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double ContractSize
    {
        get => _ContractSize;
        set => _ContractSize = value;
    }
    /// <summary>
    /// TwosComplement stores the int as a plain varint rather than zigzag. Small positive volumes
    /// stay short, but a negative value takes the full ten bytes. A volume of 0 equals the default
    /// and is omitted, so the reader keeps 0.
    /// </summary>
    private int _HoldBuyVolume = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"HoldBuyVolume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int HoldBuyVolume
    {
        get => _HoldBuyVolume;
        set => _HoldBuyVolume = value;
    }
    private double _HoldBuyPrice = default(double);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"HoldBuyPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double HoldBuyPrice
    {
        get => _HoldBuyPrice;
        set => _HoldBuyPrice = value;
    }
    private int _HoldSaleVolume = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"HoldSaleVolume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int HoldSaleVolume
    {
        get => _HoldSaleVolume;
        set => _HoldSaleVolume = value;
    }
    private double _HoldSalePrice = default(double);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"HoldSalePrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double HoldSalePrice
    {
        get => _HoldSalePrice;
        set => _HoldSalePrice = value;
    }
    private double _LastPrice = default(double);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"LastPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double LastPrice
    {
        get => _LastPrice;
        set => _LastPrice = value;
    }
    /// <summary>
    /// No code here computes this value from the volumes, prices or LastPrice. It is whatever the
    /// sender set, and 0 when tag 15 was not written.
    /// </summary>
    private double _PositionProfit = default(double);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"PositionProfit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double PositionProfit
    {
        get => _PositionProfit;
        set => _PositionProfit = value;
    }
    /// <summary>
    /// Kept as text, so no date format is checked or parsed here. Any value the sender puts in is
    /// passed through unchanged.
    /// </summary>
    private string _TradingDay = @"";
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"TradingDay", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string TradingDay
    {
        get => _TradingDay;
        set => _TradingDay = value;
    }
    private double _Margin = default(double);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"Margin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double Margin
    {
        get => _Margin;
        set => _Margin = value;
    }
    private string _UserAccountNo = @"";
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"UserAccountNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string UserAccountNo
    {
        get => _UserAccountNo;
        set => _UserAccountNo = value;
    }
    private string _CurrencyNo = @"";
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"CurrencyNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string CurrencyNo
    {
        get => _CurrencyNo;
        set => _CurrencyNo = value;
    }
    private string _UserId = @"";
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"UserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string UserId
    {
        get => _UserId;
        set => _UserId = value;
    }
    private string _UserName = @"";
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"UserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string UserName
    {
        get => _UserName;
        set => _UserName = value;
    }
    /// <summary>
    /// Starts null and is filled by protobuf-net when unknown tags arrive. Deep copies or
    /// hand-built clones that skip this field lose those tags.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Implemented explicitly, so this is reachable only through the IExtensible interface.
    /// Extensible.GetExtensionObject reads or sets the field through the ref, and creates the store
    /// only when createIfMissing is true. A false call on a record with no unknown tags returns
    /// null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) =>
            global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}
