/*
 * Defines a protobuf-net message that carries one account's figures for one currency. These
 * figures are balances, used and frozen funds, margins, commissions, realized and floating profit,
 * deposits and withdrawals, credit and mortgage, and previous-day counterparts of several of them.
 * The string members for account, currency, user and trading day identify the record, and a nested
 * RspBaseInfo message sits at tag 1. The serializer reads and writes the public properties,
 * matched by their ProtoMember tag numbers. Every member is optional and is left off the wire when
 * it equals its declared default, and tags the class does not declare are kept in the extension
 * store so the message can round-trip them.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace IXROREL.Models.Trade
{
    /// <summary>
    /// Serializable only opts the type into .NET runtime serialization. The protobuf path depends
    /// on the ProtoContract and ProtoMember attributes, and the contract name is what schema
    /// generation would emit, not anything sent on the wire.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "RtnCurrencyAccount")]
    public class RtnCurrencyAccount : IExtensible
    {
        private RspBaseInfo _BaseInfo;

        private string _AccountNo;

        private string _CurrencyNo;

        private double _CurrBalance;

        private double _CurrUse;

        private double _CurrMargin;

        private double _FrozenMargin;

        private double _FrozenMoney;

        private double _FrozenCommission;

        private double _Commission;

        private double _FloatingProfit;

        private double _CloseProfit;

        private double _RiskRatio;

        private double _ProfitRatio;

        private double _CurrDeposit;

        private double _PreBalance;

        private double _PreDeposit;

        private double _PreUse;

        private double _KeepMargin;

        private string _TradingDay;

        private double _Deposit;

        private double _Withdraw;

        private double _TotalDeposit;

        private double _TotalWithdraw;

        private double _NetDeposit;

        private double _TotalCloseProfit;

        private double _TotalCommission;

        private double _NetProfit;

        private string _UserId;

        private double _UnExpiredCloseProfit;

        private double _UnCloseProfit;

        private double _Credit;

        private double _PreCredit;

        private double _Mortgage;

        private double _PreMortgage;

        private MLCurrencyAccountType _State;

        private MLBalanceFlagType _IsDeposited;

        private string _CurrencyName;

        /// <summary>
        /// Holds protobuf fields received with tag numbers this class does not declare. It starts
        /// null and is created on first need through GetExtensionObject, so a message read from a
        /// peer that sends more fields can be written back without losing them.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Tag 1 is a nested message. When BaseInfo is null nothing is written for it, and a reader
        /// that finds no tag 1 leaves the property null, so code reading a received message can get
        /// null here.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "BaseInfo", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public RspBaseInfo BaseInfo
        {
            get;
            set;
        }

        /// <summary>
        /// With DefaultValue("") an empty AccountNo is skipped on write, while a freshly created
        /// instance holds null. So sending AccountNo = "" yields null on the receiving side, not an
        /// empty string, and the same holds for every string member in this class.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = "AccountNo", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string AccountNo
        {
            get;
            set;
        }

        /// <summary>
        /// The tag number, not the Name text, identifies this value on the wire. Renaming the
        /// property leaves the encoding unchanged, but renumbering tag 3 makes it unreadable to
        /// peers that still use the old number.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = "CurrencyNo", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string CurrencyNo
        {
            get;
            set;
        }

        /// <summary>
        /// For the double members a value of exactly 0 is not written, and an absent tag leaves the
        /// property at 0, so zero round-trips unchanged. Any nonzero value, for example CurrBalance
        /// = 1500.5, is written under tag 4.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = "CurrBalance", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double CurrBalance
        {
            get;
            set;
        }

        [ProtoMember(5, IsRequired = false, Name = "CurrUse", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double CurrUse
        {
            get;
            set;
        }

        [ProtoMember(6, IsRequired = false, Name = "CurrMargin", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double CurrMargin
        {
            get;
            set;
        }

        [ProtoMember(7, IsRequired = false, Name = "FrozenMargin", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double FrozenMargin
        {
            get;
            set;
        }

        [ProtoMember(8, IsRequired = false, Name = "FrozenMoney", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double FrozenMoney
        {
            get;
            set;
        }

        [ProtoMember(9, IsRequired = false, Name = "FrozenCommission", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double FrozenCommission
        {
            get;
            set;
        }

        [ProtoMember(10, IsRequired = false, Name = "Commission", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double Commission
        {
            get;
            set;
        }

        [ProtoMember(11, IsRequired = false, Name = "FloatingProfit", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double FloatingProfit
        {
            get;
            set;
        }

        [ProtoMember(12, IsRequired = false, Name = "CloseProfit", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double CloseProfit
        {
            get;
            set;
        }

        [ProtoMember(13, IsRequired = false, Name = "RiskRatio", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double RiskRatio
        {
            get;
            set;
        }

        [ProtoMember(14, IsRequired = false, Name = "ProfitRatio", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double ProfitRatio
        {
            get;
            set;
        }

        [ProtoMember(15, IsRequired = false, Name = "CurrDeposit", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double CurrDeposit
        {
            get;
            set;
        }

        [ProtoMember(16, IsRequired = false, Name = "PreBalance", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double PreBalance
        {
            get;
            set;
        }

        [ProtoMember(17, IsRequired = false, Name = "PreDeposit", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double PreDeposit
        {
            get;
            set;
        }

        [ProtoMember(18, IsRequired = false, Name = "PreUse", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double PreUse
        {
            get;
            set;
        }

        [ProtoMember(19, IsRequired = false, Name = "KeepMargin", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double KeepMargin
        {
            get;
            set;
        }

        /// <summary>
        /// TradingDay is a plain string with no format checked here, so the sender's text arrives
        /// unchanged. An empty value arrives as null, like the other strings.
        /// </summary>
        [ProtoMember(20, IsRequired = false, Name = "TradingDay", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string TradingDay
        {
            get;
            set;
        }

        [ProtoMember(21, IsRequired = false, Name = "Deposit", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double Deposit
        {
            get;
            set;
        }

        [ProtoMember(22, IsRequired = false, Name = "Withdraw", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double Withdraw
        {
            get;
            set;
        }

        [ProtoMember(23, IsRequired = false, Name = "TotalDeposit", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double TotalDeposit
        {
            get;
            set;
        }

        [ProtoMember(24, IsRequired = false, Name = "TotalWithdraw", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double TotalWithdraw
        {
            get;
            set;
        }

        [ProtoMember(25, IsRequired = false, Name = "NetDeposit", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double NetDeposit
        {
            get;
            set;
        }

        [ProtoMember(26, IsRequired = false, Name = "TotalCloseProfit", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double TotalCloseProfit
        {
            get;
            set;
        }

        [ProtoMember(27, IsRequired = false, Name = "TotalCommission", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double TotalCommission
        {
            get;
            set;
        }

        [ProtoMember(28, IsRequired = false, Name = "NetProfit", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double NetProfit
        {
            get;
            set;
        }

        /// <summary>
        /// UserId sits at tag 29 among the profit figures. Tag numbers, not the order of
        /// declarations in the class, decide how fields are encoded, so moving this property in the
        /// source changes nothing on the wire.
        /// </summary>
        [ProtoMember(29, IsRequired = false, Name = "UserId", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string UserId
        {
            get;
            set;
        }

        [ProtoMember(30, IsRequired = false, Name = "UnExpiredCloseProfit", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double UnExpiredCloseProfit
        {
            get;
            set;
        }

        [ProtoMember(31, IsRequired = false, Name = "UnCloseProfit", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double UnCloseProfit
        {
            get;
            set;
        }

        [ProtoMember(32, IsRequired = false, Name = "Credit", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double Credit
        {
            get;
            set;
        }

        [ProtoMember(33, IsRequired = false, Name = "PreCredit", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double PreCredit
        {
            get;
            set;
        }

        [ProtoMember(34, IsRequired = false, Name = "Mortgage", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double Mortgage
        {
            get;
            set;
        }

        [ProtoMember(35, IsRequired = false, Name = "PreMortgage", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double PreMortgage
        {
            get;
            set;
        }

        /// <summary>
        /// The enum travels as its underlying integer. A State equal to ML_CURRENCY_ACCOUNT_NORMAL
        /// is not written, and the receiver then keeps what a new instance holds, which is the
        /// enum's zero value.
        /// </summary>
        [ProtoMember(36, IsRequired = false, Name = "State", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(MLCurrencyAccountType.ML_CURRENCY_ACCOUNT_NORMAL)]
        public MLCurrencyAccountType State
        {
            get;
            set;
        }

        /// <summary>
        /// Same rule as State: ML_BALANCE_FLAG_NO is left off the wire. Whenever the sender held
        /// that value, the received IsDeposited is the enum's zero value.
        /// </summary>
        [ProtoMember(37, IsRequired = false, Name = "IsDeposited", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(MLBalanceFlagType.ML_BALANCE_FLAG_NO)]
        public MLBalanceFlagType IsDeposited
        {
            get;
            set;
        }

        /// <summary>
        /// Tag 38 is the highest number used here. A new member needs an unused number, and readers
        /// built on this class place tags they do not know in the extension store instead of
        /// failing.
        /// </summary>
        [ProtoMember(38, IsRequired = false, Name = "CurrencyName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string CurrencyName
        {
            get;
            set;
        }

        /// <summary>
        /// Explicit IExtensible implementation, called by protobuf-net rather than through the
        /// class's public surface. With createIfMissing false it can return null when no unknown
        /// fields were seen, and with true it allocates the store on first use.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Passing the field by ref lets the helper assign a newly created store back into
            // extensionObject, so later calls reuse the same instance.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
