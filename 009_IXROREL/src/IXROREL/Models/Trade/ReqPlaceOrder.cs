/*
 * Describes the protobuf-net message for placing a new order. It covers who places it, the
 * instrument, order type, side, price, volume and validity, plus position handling, optional
 * stop-profit and stop-loss points, and client tracking strings. Every member is optional on the
 * wire under a fixed tag from 1 to 24. protobuf-net skips any value equal to its DefaultValue
 * attribute and leaves the field initializer in place when a tag is absent, so the two must be
 * kept equal. Tags identify fields to the peer, so renumbering or reusing one breaks
 * compatibility.
 */
namespace IXROREL.Models.Trade
{
    using System;
    using ProtoBuf;
    using System.ComponentModel;
    
    /// <summary>
    /// 委托下单
    /// </summary>
    [Serializable, ProtoContract(Name=@"ReqPlaceOrder")]
    public class ReqPlaceOrder : IExtensible
    {
        /// <summary>
        /// UserID and UserAccountNo start empty, and an empty string equals the DefaultValue, so it
        /// is skipped during serialisation.
        /// </summary>
        private string _UserID = "";
        private string _UserAccountNo = "";
        private string _ExchangeNo = "";
        /// <summary>
        /// Futures is the default, so a futures order sends no tag 4.
        /// </summary>
        private MLCommodityType _CommodityType = MLCommodityType.ML_COMMODITY_TYPE_FUTURES;
        private string _CommodityNo = "";
        private string _ContractNo = "";
        /// <summary>
        /// A limit order likewise sends no tag 7; OrderType reaches the wire only when set to
        /// another type.
        /// </summary>
        private MLOrderType _OrderType = MLOrderType.ML_ORDER_TYPE_LIMIT;
        /// <summary>
        /// ML_SIDE_NONE is both the initializer and the default, so an order whose Direction is
        /// never set goes out with no side at all.
        /// </summary>
        private MLSideType _Direction = MLSideType.ML_SIDE_NONE;
        /// <summary>
        /// LimitPrice 0.0 and Volume 0 are the defaults and are omitted, so the receiver sees a
        /// zero price or zero volume the same way as an unset one.
        /// </summary>
        private double _LimitPrice = default(double);
        private int _Volume = default(int);
        /// <summary>
        /// Good-for-day validity is the default; ExpireDateTime is a separate text member and is
        /// not derived from this value.
        /// </summary>
        private MLTimeInForceType _TimeCondition = MLTimeInForceType.ML_ORDER_TIMEINFORCE_GFD;
        /// <summary>
        /// Expected as eight characters, year then month then day, per its summary. The class does
        /// not check the format, so any text is sent as given, and an empty string is omitted.
        /// </summary>
        private string _ExpireDateTime = "";
        private int _RequestID = default(int);
        /// <summary>
        /// When left empty the field is not serialised, which per its summary lets the system pick
        /// the fill to close.
        /// </summary>
        private string _LocalPositionNo = "";
        /// <summary>
        /// ML_LOCK_YES is the start value, so a request that never touches LockPositionType carries
        /// no tag 15 and the receiver must apply the same default.
        /// </summary>
        private MLLockPositionType _LockPositionType = MLLockPositionType.ML_LOCK_YES;
        /// <summary>
        /// The NONE start value is omitted; only an explicitly chosen position effect reaches the
        /// wire.
        /// </summary>
        private MLPositionEffectType _PositionEffectType = MLPositionEffectType.ML_PositionEffect_NONE;
        /// <summary>
        /// The flag and the two point counts are independent members: setting StopSurplusPoints or
        /// StopLossPoints does not set this flag, and a false flag or zero points are simply
        /// omitted from the message.
        /// </summary>
        private bool _HasSetStopSurplusAndLoss = false;
        private int _StopSurplusPoints = default(int);
        private int _StopLossPoints = default(int);
        private string _ClientOrderNo = "";
        private string _ClientUniqueId = "";
        private string _ClientComment = "";
        /// <summary>
        /// Both cover settings start at their NONE members, which match their DefaultValue
        /// attributes, so they are sent only when given another value.
        /// </summary>
        private MLCoverPositionType _CoverPositionType = MLCoverPositionType.ML_COVERPOSITION_NONE;
        private MLCoverPositionPriorityType _CoverPositionPriorityType = MLCoverPositionPriorityType.ML_COVERPOSITIONPRIORITY_NONE;


        /// <summary>
        /// 申请用户登录号
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"UserID", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        /// <summary>
        /// 交易账号
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"UserAccountNo", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string UserAccountNo
        {
            get { return _UserAccountNo; }
            set { _UserAccountNo = value; }
        }

        /// <summary>
        /// 交易所代码
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"ExchangeNo", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string ExchangeNo
        {
            get { return _ExchangeNo; }
            set { _ExchangeNo = value; }
        }

        /// <summary>
        /// 品种类型
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name=@"CommodityType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(MLCommodityType.ML_COMMODITY_TYPE_FUTURES)]
        public MLCommodityType CommodityType
        {
            get { return _CommodityType; }
            set { _CommodityType = value; }
        }

        /// <summary>
        /// 品种代码
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name=@"CommodityNo", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string CommodityNo
        {
            get { return _CommodityNo; }
            set { _CommodityNo = value; }
        }

        /// <summary>
        /// ContractNo is tag 6, and an empty string is omitted like the other string members.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name=@"ContractNo", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string ContractNo
        {
            get { return _ContractNo; }
            set { _ContractNo = value; }
        }

        /// <summary>
        /// 委托类型
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name=@"OrderType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(MLOrderType.ML_ORDER_TYPE_LIMIT)]
        public MLOrderType OrderType
        {
            get { return _OrderType; }
            set { _OrderType = value; }
        }

        /// <summary>
        /// 买卖方向
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name=@"Direction", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(MLSideType.ML_SIDE_NONE)]
        public MLSideType Direction
        {
            get { return _Direction; }
            set { _Direction = value; }
        }

        /// <summary>
        /// 委托价
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name=@"LimitPrice", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(double))]
        public double LimitPrice
        {
            get { return _LimitPrice; }
            set { _LimitPrice = value; }
        }

        /// <summary>
        /// 委托量
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name=@"Volume", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Volume
        {
            // TwosComplement encodes the int as a plain varint, so a negative volume would take
            // ten bytes; the class itself accepts any int.
            get { return _Volume; }
            set { _Volume = value; }
        }

        /// <summary>
        /// 委托有效期类型
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name=@"TimeCondition", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(MLTimeInForceType.ML_ORDER_TIMEINFORCE_GFD)]
        public MLTimeInForceType TimeCondition
        {
            get { return _TimeCondition; }
            set { _TimeCondition = value; }
        }

        /// <summary>
        /// 委托有效期,YYYYMMdd格式化的文本
        /// </summary>
        [ProtoMember(12, IsRequired = false, Name=@"ExpireDateTime", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string ExpireDateTime
        {
            get { return _ExpireDateTime; }
            set { _ExpireDateTime = value; }
        }

        /// <summary>
        /// 本次请求的ID，每个请求应当独立
        /// </summary>
        [ProtoMember(13, IsRequired = false, Name=@"RequestID", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int RequestID
        {
            // RequestID 0 is the default and is not sent, so the receiver cannot tell a zero ID
            // apart from a missing one.
            get { return _RequestID; }
            set { _RequestID = value; }
        }

        /// <summary>
        /// 平仓使用的成交编号，不填写时由系统选择
        /// </summary>
        [ProtoMember(14, IsRequired = false, Name=@"LocalPositionNo", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string LocalPositionNo
        {
            get { return _LocalPositionNo; }
            set { _LocalPositionNo = value; }
        }

        [ProtoMember(15, IsRequired = false, Name=@"LockPositionType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(MLLockPositionType.ML_LOCK_YES)]
        public MLLockPositionType LockPositionType
        {
            get { return _LockPositionType; }
            set { _LockPositionType = value; }
        }

        [ProtoMember(16, IsRequired = false, Name=@"PositionEffectType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(MLPositionEffectType.ML_PositionEffect_NONE)]
        public MLPositionEffectType PositionEffectType
        {
            get { return _PositionEffectType; }
            set { _PositionEffectType = value; }
        }

        [ProtoMember(17, IsRequired = false, Name=@"HasSetStopSurplusAndLoss", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(false)]
        public bool HasSetStopSurplusAndLoss
        {
            get { return _HasSetStopSurplusAndLoss; }
            set { _HasSetStopSurplusAndLoss = value; }
        }

        [ProtoMember(18, IsRequired = false, Name=@"StopSurplusPoints", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int StopSurplusPoints
        {
            // Points are whole numbers; a value of 0 for either stop is omitted, the same as
            // leaving it unset.
            get { return _StopSurplusPoints; }
            set { _StopSurplusPoints = value; }
        }

        [ProtoMember(19, IsRequired = false, Name=@"StopLossPoints", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int StopLossPoints
        {
            get { return _StopLossPoints; }
            set { _StopLossPoints = value; }
        }

        /// <summary>
        /// The three client strings at tags 20 to 22 are carried through unchanged by this class
        /// and, when empty, add nothing to the encoded size.
        /// </summary>
        [ProtoMember(20, IsRequired = false, Name=@"ClientOrderNo", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string ClientOrderNo
        {
            get { return _ClientOrderNo; }
            set { _ClientOrderNo = value; }
        }

        [ProtoMember(21, IsRequired = false, Name=@"ClientUniqueId", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string ClientUniqueId
        {
            get { return _ClientUniqueId; }
            set { _ClientUniqueId = value; }
        }

        [ProtoMember(22, IsRequired = false, Name=@"ClientComment", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string ClientComment
        {
            get { return _ClientComment; }
            set { _ClientComment = value; }
        }

        [ProtoMember(23, IsRequired = false, Name=@"CoverPositionType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(MLCoverPositionType.ML_COVERPOSITION_NONE)]
        public MLCoverPositionType CoverPositionType
        {
            get { return _CoverPositionType; }
            set { _CoverPositionType = value; }
        }

        [ProtoMember(24, IsRequired = false, Name=@"CoverPositionPriorityType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(MLCoverPositionPriorityType.ML_COVERPOSITIONPRIORITY_NONE)]
        public MLCoverPositionPriorityType CoverPositionPriorityType
        {
            get { return _CoverPositionPriorityType; }
            set { _CoverPositionPriorityType = value; }
        }
        /// <summary>
        /// Holds fields with tags outside 1 to 24 read from a peer; GetExtensionObject creates it
        /// on first need when createIfMissing is true.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
