/*
 * Defines the protobuf-net message that carries one position-detail record. It holds 30 optional
 * fields, tagged 1 to 30, that protobuf-net reads and writes through the public properties. The
 * accessors only store and return values, with no validation, so whoever fills a record decides
 * what it contains. Fields this class does not know are kept in extensionObject through the
 * IExtensible hook at the end, so a reader can pass them on unchanged.
 */
using System;

namespace IXROREL.Models.Trade
{
    /// <summary>
    /// [Serializable] opts the private fields, extensionObject included, into .NET runtime
    /// serializers. That path is separate from the protobuf contract, which works only through the
    /// ProtoMember-tagged properties.
    /// </summary>
    [Serializable]
    [ProtoBuf.ProtoContract(Name = "RtnPositionDetail")]
    public class RtnPositionDetail : ProtoBuf.IExtensible
    {
        /// <summary>
        /// _BaseInfo holds the nested RspBaseInfo message. It is null until something assigns it,
        /// and a reader must handle that.
        /// </summary>
        private RspBaseInfo _BaseInfo;

        private string _LocalPositionNo;

        private MLSideType _Direction;

        private string _ContractNo;

        private string _ContractName;

        private double _Price;

        /// <summary>
        /// The three volume fields are plain ints. No setter checks them against each other or
        /// against zero, so any consistency between them is up to the producer.
        /// </summary>
        private int _Volume;

        private int _FreezeVolume;

        private int _VolumeTotal;

        private double _Margin;

        private double _PerMargin;

        private double _LastPrice;

        private double _PositionProfit;

        private double _CloseProfit;

        private string _PositionDateTime;

        private string _UserId;

        private string _UserName;

        private string _UserAccountNo;

        private string _CurrencyNo;

        private string _CommodityNo;

        private string _CommodityName;

        private MLCommodityType _CommodityType;

        private string _ExchangeNo;

        private string _ExchangeName;

        private string _TopAccountNo;

        private string _TopAccountName;

        private string _AgentId;

        private string _AgentName;

        private string _TradeChannel;

        private string _TradingDay;

        /// <summary>
        /// extensionObject stays null until protobuf-net asks for extension storage. It then holds
        /// the raw data of tags this class does not declare, so a decode followed by an encode
        /// keeps them.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Tag numbers, not property names, identify fields on the wire. Renumbering or reusing a
        /// tag breaks data written earlier and peers built against the current layout. IsRequired =
        /// false means a missing field is not an error.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "BaseInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RspBaseInfo BaseInfo
        {
            get
            {
                return _BaseInfo;
            }
            set
            {
                _BaseInfo = value;
            }
        }

        /// <summary>
        /// DefaultValue("") tells protobuf-net to skip a value equal to the empty string. The
        /// backing field itself starts as null, since the attribute assigns nothing, and null
        /// strings are also not written.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "LocalPositionNo", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string LocalPositionNo
        {
            get
            {
                return _LocalPositionNo;
            }
            set
            {
                _LocalPositionNo = value;
            }
        }

        /// <summary>
        /// For an enum, TwosComplement writes the underlying integer as a varint. A Direction equal
        /// to ML_SIDE_NONE matches the declared default and is omitted. A receiver cannot tell that
        /// case apart from a record that never set Direction.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name = "Direction", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLSideType.ML_SIDE_NONE)]
        public MLSideType Direction
        {
            get
            {
                return _Direction;
            }
            set
            {
                _Direction = value;
            }
        }

        [ProtoBuf.ProtoMember(4, IsRequired = false, Name = "ContractNo", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ContractNo
        {
            get
            {
                return _ContractNo;
            }
            set
            {
                _ContractNo = value;
            }
        }

        [ProtoBuf.ProtoMember(5, IsRequired = false, Name = "ContractName", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ContractName
        {
            get
            {
                return _ContractName;
            }
            set
            {
                _ContractName = value;
            }
        }

        /// <summary>
        /// A Price of exactly 0.0 equals the declared default and is not written. Decoding an
        /// absent field leaves _Price at 0.0, so an explicit zero and a missing price look the
        /// same.
        /// </summary>
        [ProtoBuf.ProtoMember(6, IsRequired = false, Name = "Price", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0.0)]
        public double Price
        {
            get
            {
                return _Price;
            }
            set
            {
                _Price = value;
            }
        }

        /// <summary>
        /// TwosComplement encodes Volume as a plain varint. Small positive values take one or two
        /// bytes, for example 100 fits in one byte. A negative int is sign-extended and always
        /// takes ten bytes.
        /// </summary>
        [ProtoBuf.ProtoMember(7, IsRequired = false, Name = "Volume", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int Volume
        {
            get
            {
                return _Volume;
            }
            set
            {
                _Volume = value;
            }
        }

        /// <summary>
        /// Like Volume, a FreezeVolume of 0 is omitted. The setter does not compare the value with
        /// Volume.
        /// </summary>
        [ProtoBuf.ProtoMember(8, IsRequired = false, Name = "FreezeVolume", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int FreezeVolume
        {
            get
            {
                return _FreezeVolume;
            }
            set
            {
                _FreezeVolume = value;
            }
        }

        /// <summary>
        /// VolumeTotal is stored exactly as given. The class computes it from nothing, so it only
        /// agrees with Volume and FreezeVolume if the producer makes it so.
        /// </summary>
        [ProtoBuf.ProtoMember(9, IsRequired = false, Name = "VolumeTotal", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int VolumeTotal
        {
            get
            {
                return _VolumeTotal;
            }
            set
            {
                _VolumeTotal = value;
            }
        }

        /// <summary>
        /// Margin and PerMargin are independent doubles. No code here multiplies PerMargin by a
        /// volume to check Margin, so the two can disagree.
        /// </summary>
        [ProtoBuf.ProtoMember(10, IsRequired = false, Name = "Margin", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0.0)]
        public double Margin
        {
            get
            {
                return _Margin;
            }
            set
            {
                _Margin = value;
            }
        }

        [ProtoBuf.ProtoMember(11, IsRequired = false, Name = "PerMargin", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0.0)]
        public double PerMargin
        {
            get
            {
                return _PerMargin;
            }
            set
            {
                _PerMargin = value;
            }
        }

        /// <summary>
        /// LastPrice and the two profit fields that follow are stored values only. Nothing here
        /// recalculates them when Price or LastPrice changes.
        /// </summary>
        [ProtoBuf.ProtoMember(12, IsRequired = false, Name = "LastPrice", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0.0)]
        public double LastPrice
        {
            get
            {
                return _LastPrice;
            }
            set
            {
                _LastPrice = value;
            }
        }

        /// <summary>
        /// PositionProfit may be negative. A value of 0.0 is omitted on the wire, like the other
        /// doubles.
        /// </summary>
        [ProtoBuf.ProtoMember(13, IsRequired = false, Name = "PositionProfit", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0.0)]
        public double PositionProfit
        {
            get
            {
                return _PositionProfit;
            }
            set
            {
                _PositionProfit = value;
            }
        }

        /// <summary>
        /// CloseProfit is kept separate from PositionProfit. The class never sums or compares the
        /// two.
        /// </summary>
        [ProtoBuf.ProtoMember(14, IsRequired = false, Name = "CloseProfit", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0.0)]
        public double CloseProfit
        {
            get
            {
                return _CloseProfit;
            }
            set
            {
                _CloseProfit = value;
            }
        }

        /// <summary>
        /// PositionDateTime is carried as text and never parsed here. Its format is whatever the
        /// sender writes, and an invalid value passes through unnoticed.
        /// </summary>
        [ProtoBuf.ProtoMember(15, IsRequired = false, Name = "PositionDateTime", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string PositionDateTime
        {
            get
            {
                return _PositionDateTime;
            }
            set
            {
                _PositionDateTime = value;
            }
        }

        [ProtoBuf.ProtoMember(16, IsRequired = false, Name = "UserId", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                _UserId = value;
            }
        }

        /// <summary>
        /// The user, account and currency strings that follow share the same rule: empty or null
        /// values are not serialized.
        /// </summary>
        [ProtoBuf.ProtoMember(17, IsRequired = false, Name = "UserName", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                _UserName = value;
            }
        }

        [ProtoBuf.ProtoMember(18, IsRequired = false, Name = "UserAccountNo", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string UserAccountNo
        {
            get
            {
                return _UserAccountNo;
            }
            set
            {
                _UserAccountNo = value;
            }
        }

        [ProtoBuf.ProtoMember(19, IsRequired = false, Name = "CurrencyNo", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string CurrencyNo
        {
            get
            {
                return _CurrencyNo;
            }
            set
            {
                _CurrencyNo = value;
            }
        }

        [ProtoBuf.ProtoMember(20, IsRequired = false, Name = "CommodityNo", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string CommodityNo
        {
            get
            {
                return _CommodityNo;
            }
            set
            {
                _CommodityNo = value;
            }
        }

        [ProtoBuf.ProtoMember(21, IsRequired = false, Name = "CommodityName", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string CommodityName
        {
            get
            {
                return _CommodityName;
            }
            set
            {
                _CommodityName = value;
            }
        }

        /// <summary>
        /// The declared default here is ML_COMMODITY_TYPE_FUTURES, and a value equal to it is not
        /// written. The attribute does not initialise _CommodityType, which starts at the enum's
        /// zero value.
        /// </summary>
        [ProtoBuf.ProtoMember(22, IsRequired = false, Name = "CommodityType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MLCommodityType.ML_COMMODITY_TYPE_FUTURES)]
        public MLCommodityType CommodityType
        {
            get
            {
                return _CommodityType;
            }
            set
            {
                _CommodityType = value;
            }
        }

        [ProtoBuf.ProtoMember(23, IsRequired = false, Name = "ExchangeNo", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ExchangeNo
        {
            get
            {
                return _ExchangeNo;
            }
            set
            {
                _ExchangeNo = value;
            }
        }

        [ProtoBuf.ProtoMember(24, IsRequired = false, Name = "ExchangeName", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ExchangeName
        {
            get
            {
                return _ExchangeName;
            }
            set
            {
                _ExchangeName = value;
            }
        }

        /// <summary>
        /// The account and agent fields that follow are free-form strings copied as given, with no
        /// lookup or cross-checking against UserAccountNo.
        /// </summary>
        [ProtoBuf.ProtoMember(25, IsRequired = false, Name = "TopAccountNo", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string TopAccountNo
        {
            get
            {
                return _TopAccountNo;
            }
            set
            {
                _TopAccountNo = value;
            }
        }

        [ProtoBuf.ProtoMember(26, IsRequired = false, Name = "TopAccountName", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string TopAccountName
        {
            get
            {
                return _TopAccountName;
            }
            set
            {
                _TopAccountName = value;
            }
        }

        [ProtoBuf.ProtoMember(27, IsRequired = false, Name = "AgentId", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string AgentId
        {
            get
            {
                return _AgentId;
            }
            set
            {
                _AgentId = value;
            }
        }

        [ProtoBuf.ProtoMember(28, IsRequired = false, Name = "AgentName", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string AgentName
        {
            get
            {
                return _AgentName;
            }
            set
            {
                _AgentName = value;
            }
        }

        /// <summary>
        /// TradeChannel is an opaque string. No value is checked against a fixed set.
        /// </summary>
        [ProtoBuf.ProtoMember(29, IsRequired = false, Name = "TradeChannel", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string TradeChannel
        {
            get
            {
                return _TradeChannel;
            }
            set
            {
                _TradeChannel = value;
            }
        }

        /// <summary>
        /// TradingDay is the highest tag, 30. A new member needs a number not used above, and must
        /// not reuse a retired one.
        /// </summary>
        [ProtoBuf.ProtoMember(30, IsRequired = false, Name = "TradingDay", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string TradingDay
        {
            get
            {
                return _TradingDay;
            }
            set
            {
                _TradingDay = value;
            }
        }

        /// <summary>
        /// protobuf-net calls this explicit interface member to reach the storage for unknown
        /// fields. Passing extensionObject by ref lets Extensible create the storage and save it
        /// into the field on first use when createIfMissing is true. When it is false and nothing
        /// was stored, null is returned.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
