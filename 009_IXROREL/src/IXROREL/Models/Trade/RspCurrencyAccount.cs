/*
 * Describes, as a protobuf-net message, one account's state in one currency. It holds a nested
 * RspBaseInfo header, five strings, thirty double amounts and two enum flags, each bound to a
 * fixed wire tag from 1 to 38. The class has no logic: every property is a plain get/set over a
 * private field, so no value is checked, derived or kept consistent with another here. Any
 * relation among the balance, margin, profit and deposit amounts must be kept by whoever fills the
 * object. The serializer reads and writes the properties by tag, and fields it does not recognise
 * go to the extension object so they survive a round trip.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace IXROREL.Models.Trade
{
    /// <summary>
    /// The contract name and the ProtoMember tag numbers define the wire form shared with the other
    /// side. A C# property can be renamed freely, but changing or reusing a tag breaks decoding of
    /// messages from peers built on the current numbering, and a new member needs a tag number not
    /// yet taken. Serializable also lets .NET runtime serializers handle the type, which works only
    /// if RspBaseInfo is serializable too.
    /// </summary>
    [ProtoContract(Name = @"RspCurrencyAccount")]
    [Serializable]
    public class RspCurrencyAccount : IExtensible
    {
        /// <summary>
        /// Nested message at tag 1, written as a length-prefixed sub-message. The field stays null
        /// when an incoming message lacks tag 1, so readers must check it before reaching into it.
        /// </summary>
        private RspBaseInfo _BaseInfo;
        [DefaultValue(null)]
        [ProtoMember(1, IsRequired = false, Name = @"BaseInfo", DataFormat = DataFormat.Default)]
        public RspBaseInfo BaseInfo
        {
            get { return _BaseInfo; }
            set { _BaseInfo = value; }
        }
        /// <summary>
        /// Every string member follows the same rule. A value equal to the declared default is left
        /// off the wire on write. On read an absent tag leaves the field untouched, and since the
        /// field has no initializer it stays null, so such a value does not come back exactly as it
        /// was set.
        /// </summary>
        private string _AccountNo;
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"AccountNo", DataFormat = DataFormat.Default)]
        public string AccountNo
        {
            get { return _AccountNo; }
            set { _AccountNo = value; }
        }
        private string _CurrencyNo;
        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"CurrencyNo", DataFormat = DataFormat.Default)]
        public string CurrencyNo
        {
            get { return _CurrencyNo; }
            set { _CurrencyNo = value; }
        }
        /// <summary>
        /// Every double member here follows the same rule. A value of 0 is skipped on write, and an
        /// absent tag leaves the field at 0, so a receiver cannot tell a missing amount from a real
        /// zero. For example, CurrBalance = 0 produces no bytes for tag 4, and decoding yields 0
        /// again.
        /// </summary>
        private double _CurrBalance;
        [DefaultValue(default(double))]
        [ProtoMember(4, IsRequired = false, Name = @"CurrBalance", DataFormat = DataFormat.TwosComplement)]
        public double CurrBalance
        {
            get { return _CurrBalance; }
            set { _CurrBalance = value; }
        }
        private double _CurrUse;
        [DefaultValue(default(double))]
        [ProtoMember(5, IsRequired = false, Name = @"CurrUse", DataFormat = DataFormat.TwosComplement)]
        public double CurrUse
        {
            get { return _CurrUse; }
            set { _CurrUse = value; }
        }
        private double _CurrMargin;
        [DefaultValue(default(double))]
        [ProtoMember(6, IsRequired = false, Name = @"CurrMargin", DataFormat = DataFormat.TwosComplement)]
        public double CurrMargin
        {
            get { return _CurrMargin; }
            set { _CurrMargin = value; }
        }
        private double _FrozenMargin;
        [DefaultValue(default(double))]
        [ProtoMember(7, IsRequired = false, Name = @"FrozenMargin", DataFormat = DataFormat.TwosComplement)]
        public double FrozenMargin
        {
            get { return _FrozenMargin; }
            set { _FrozenMargin = value; }
        }
        private double _FrozenMoney;
        [DefaultValue(default(double))]
        [ProtoMember(8, IsRequired = false, Name = @"FrozenMoney", DataFormat = DataFormat.TwosComplement)]
        public double FrozenMoney
        {
            get { return _FrozenMoney; }
            set { _FrozenMoney = value; }
        }
        private double _FrozenCommission;
        [DefaultValue(default(double))]
        [ProtoMember(9, IsRequired = false, Name = @"FrozenCommission", DataFormat = DataFormat.TwosComplement)]
        public double FrozenCommission
        {
            get { return _FrozenCommission; }
            set { _FrozenCommission = value; }
        }
        private double _Commission;
        [DefaultValue(default(double))]
        [ProtoMember(10, IsRequired = false, Name = @"Commission", DataFormat = DataFormat.TwosComplement)]
        public double Commission
        {
            get { return _Commission; }
            set { _Commission = value; }
        }
        private double _FloatingProfit;
        [DefaultValue(default(double))]
        [ProtoMember(11, IsRequired = false, Name = @"FloatingProfit", DataFormat = DataFormat.TwosComplement)]
        public double FloatingProfit
        {
            get { return _FloatingProfit; }
            set { _FloatingProfit = value; }
        }
        /// <summary>
        /// CloseProfit and FloatingProfit are independent values taken from the message; nothing in
        /// this class derives one from the other or from the ratios below.
        /// </summary>
        private double _CloseProfit;
        [DefaultValue(default(double))]
        [ProtoMember(12, IsRequired = false, Name = @"CloseProfit", DataFormat = DataFormat.TwosComplement)]
        public double CloseProfit
        {
            get { return _CloseProfit; }
            set { _CloseProfit = value; }
        }
        /// <summary>
        /// RiskRatio and ProfitRatio are stored as sent and are not computed from the margin or
        /// profit fields, so changing those fields does not update the ratios.
        /// </summary>
        private double _RiskRatio;
        [DefaultValue(default(double))]
        [ProtoMember(13, IsRequired = false, Name = @"RiskRatio", DataFormat = DataFormat.TwosComplement)]
        public double RiskRatio
        {
            get { return _RiskRatio; }
            set { _RiskRatio = value; }
        }
        private double _ProfitRatio;
        [DefaultValue(default(double))]
        [ProtoMember(14, IsRequired = false, Name = @"ProfitRatio", DataFormat = DataFormat.TwosComplement)]
        public double ProfitRatio
        {
            get { return _ProfitRatio; }
            set { _ProfitRatio = value; }
        }
        private double _CurrDeposit;
        [DefaultValue(default(double))]
        [ProtoMember(15, IsRequired = false, Name = @"CurrDeposit", DataFormat = DataFormat.TwosComplement)]
        public double CurrDeposit
        {
            get { return _CurrDeposit; }
            set { _CurrDeposit = value; }
        }
        /// <summary>
        /// PreBalance, PreDeposit and PreUse are separate fields with their own tags; nothing here
        /// links them to CurrBalance, CurrDeposit or CurrUse.
        /// </summary>
        private double _PreBalance;
        [DefaultValue(default(double))]
        [ProtoMember(16, IsRequired = false, Name = @"PreBalance", DataFormat = DataFormat.TwosComplement)]
        public double PreBalance
        {
            get { return _PreBalance; }
            set { _PreBalance = value; }
        }
        private double _PreDeposit;
        [DefaultValue(default(double))]
        [ProtoMember(17, IsRequired = false, Name = @"PreDeposit", DataFormat = DataFormat.TwosComplement)]
        public double PreDeposit
        {
            get { return _PreDeposit; }
            set { _PreDeposit = value; }
        }
        private double _PreUse;
        [DefaultValue(default(double))]
        [ProtoMember(18, IsRequired = false, Name = @"PreUse", DataFormat = DataFormat.TwosComplement)]
        public double PreUse
        {
            get { return _PreUse; }
            set { _PreUse = value; }
        }
        private double _KeepMargin;
        [DefaultValue(default(double))]
        [ProtoMember(19, IsRequired = false, Name = @"KeepMargin", DataFormat = DataFormat.TwosComplement)]
        public double KeepMargin
        {
            get { return _KeepMargin; }
            set { _KeepMargin = value; }
        }
        /// <summary>
        /// TradingDay is a plain string, not a date type, so no format is enforced when it is set
        /// or decoded. It sits at tag 20 between double amounts, and its tag must stay 20 whatever
        /// the member order in the class.
        /// </summary>
        private string _TradingDay;
        [DefaultValue("")]
        [ProtoMember(20, IsRequired = false, Name = @"TradingDay", DataFormat = DataFormat.Default)]
        public string TradingDay
        {
            get { return _TradingDay; }
            set { _TradingDay = value; }
        }
        /// <summary>
        /// Deposit and Withdraw are set independently of TotalDeposit, TotalWithdraw and
        /// NetDeposit; assigning one never changes the others here.
        /// </summary>
        private double _Deposit;
        [DefaultValue(default(double))]
        [ProtoMember(21, IsRequired = false, Name = @"Deposit", DataFormat = DataFormat.TwosComplement)]
        public double Deposit
        {
            get { return _Deposit; }
            set { _Deposit = value; }
        }
        private double _Withdraw;
        [DefaultValue(default(double))]
        [ProtoMember(22, IsRequired = false, Name = @"Withdraw", DataFormat = DataFormat.TwosComplement)]
        public double Withdraw
        {
            get { return _Withdraw; }
            set { _Withdraw = value; }
        }
        private double _TotalDeposit;
        [DefaultValue(default(double))]
        [ProtoMember(23, IsRequired = false, Name = @"TotalDeposit", DataFormat = DataFormat.TwosComplement)]
        public double TotalDeposit
        {
            get { return _TotalDeposit; }
            set { _TotalDeposit = value; }
        }
        private double _TotalWithdraw;
        [DefaultValue(default(double))]
        [ProtoMember(24, IsRequired = false, Name = @"TotalWithdraw", DataFormat = DataFormat.TwosComplement)]
        public double TotalWithdraw
        {
            get { return _TotalWithdraw; }
            set { _TotalWithdraw = value; }
        }
        /// <summary>
        /// NetDeposit and NetProfit are stored as sent, not calculated from the deposit,
        /// withdrawal, profit or commission totals, so code that edits those totals must set these
        /// as well if they are to agree.
        /// </summary>
        private double _NetDeposit;
        [DefaultValue(default(double))]
        [ProtoMember(25, IsRequired = false, Name = @"NetDeposit", DataFormat = DataFormat.TwosComplement)]
        public double NetDeposit
        {
            get { return _NetDeposit; }
            set { _NetDeposit = value; }
        }
        private double _TotalCloseProfit;
        [DefaultValue(default(double))]
        [ProtoMember(26, IsRequired = false, Name = @"TotalCloseProfit", DataFormat = DataFormat.TwosComplement)]
        public double TotalCloseProfit
        {
            get { return _TotalCloseProfit; }
            set { _TotalCloseProfit = value; }
        }
        private double _TotalCommission;
        [DefaultValue(default(double))]
        [ProtoMember(27, IsRequired = false, Name = @"TotalCommission", DataFormat = DataFormat.TwosComplement)]
        public double TotalCommission
        {
            get { return _TotalCommission; }
            set { _TotalCommission = value; }
        }
        private double _NetProfit;
        [DefaultValue(default(double))]
        [ProtoMember(28, IsRequired = false, Name = @"NetProfit", DataFormat = DataFormat.TwosComplement)]
        public double NetProfit
        {
            get { return _NetProfit; }
            set { _NetProfit = value; }
        }
        /// <summary>
        /// UserId at tag 29 is another plain string under the same default rule as AccountNo, so an
        /// unsent UserId reads back as null.
        /// </summary>
        private string _UserId;
        [DefaultValue("")]
        [ProtoMember(29, IsRequired = false, Name = @"UserId", DataFormat = DataFormat.Default)]
        public string UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }
        /// <summary>
        /// UnExpiredCloseProfit and UnCloseProfit are independent amounts with no link in this
        /// class to CloseProfit or TotalCloseProfit.
        /// </summary>
        private double _UnExpiredCloseProfit;
        [DefaultValue(default(double))]
        [ProtoMember(30, IsRequired = false, Name = @"UnExpiredCloseProfit", DataFormat = DataFormat.TwosComplement)]
        public double UnExpiredCloseProfit
        {
            get { return _UnExpiredCloseProfit; }
            set { _UnExpiredCloseProfit = value; }
        }
        private double _UnCloseProfit;
        [DefaultValue(default(double))]
        [ProtoMember(31, IsRequired = false, Name = @"UnCloseProfit", DataFormat = DataFormat.TwosComplement)]
        public double UnCloseProfit
        {
            get { return _UnCloseProfit; }
            set { _UnCloseProfit = value; }
        }
        /// <summary>
        /// Credit and PreCredit, like Mortgage and PreMortgage below, are paired only by name; each
        /// is a separate tag with no value carried from one to the other.
        /// </summary>
        private double _Credit;
        [DefaultValue(default(double))]
        [ProtoMember(32, IsRequired = false, Name = @"Credit", DataFormat = DataFormat.TwosComplement)]
        public double Credit
        {
            get { return _Credit; }
            set { _Credit = value; }
        }
        private double _PreCredit;
        [DefaultValue(default(double))]
        [ProtoMember(33, IsRequired = false, Name = @"PreCredit", DataFormat = DataFormat.TwosComplement)]
        public double PreCredit
        {
            get { return _PreCredit; }
            set { _PreCredit = value; }
        }
        private double _Mortgage;
        [DefaultValue(default(double))]
        [ProtoMember(34, IsRequired = false, Name = @"Mortgage", DataFormat = DataFormat.TwosComplement)]
        public double Mortgage
        {
            get { return _Mortgage; }
            set { _Mortgage = value; }
        }
        private double _PreMortgage;
        [DefaultValue(default(double))]
        [ProtoMember(35, IsRequired = false, Name = @"PreMortgage", DataFormat = DataFormat.TwosComplement)]
        public double PreMortgage
        {
            get { return _PreMortgage; }
            set { _PreMortgage = value; }
        }
        /// <summary>
        /// State is an enum written as its integer value. A value equal to
        /// ML_CURRENCY_ACCOUNT_NORMAL is omitted on write. An absent tag leaves the field at the
        /// enum's zero value, which matches the declared default only when
        /// ML_CURRENCY_ACCOUNT_NORMAL is zero.
        /// </summary>
        private MLCurrencyAccountType _State;
        [DefaultValue(MLCurrencyAccountType.ML_CURRENCY_ACCOUNT_NORMAL)]
        [ProtoMember(36, IsRequired = false, Name = @"State", DataFormat = DataFormat.TwosComplement)]
        public MLCurrencyAccountType State
        {
            get { return _State; }
            set { _State = value; }
        }
        /// <summary>
        /// IsDeposited is an enum flag, not a bool. It follows the same default rule as State, with
        /// ML_BALANCE_FLAG_NO as the value that is left off the wire.
        /// </summary>
        private MLBalanceFlagType _IsDeposited;
        [DefaultValue(MLBalanceFlagType.ML_BALANCE_FLAG_NO)]
        [ProtoMember(37, IsRequired = false, Name = @"IsDeposited", DataFormat = DataFormat.TwosComplement)]
        public MLBalanceFlagType IsDeposited
        {
            get { return _IsDeposited; }
            set { _IsDeposited = value; }
        }
        /// <summary>
        /// CurrencyName uses tag 38, the highest tag declared in this class.
        /// </summary>
        private string _CurrencyName;
        [DefaultValue("")]
        [ProtoMember(38, IsRequired = false, Name = @"CurrencyName", DataFormat = DataFormat.Default)]
        public string CurrencyName
        {
            get { return _CurrencyName; }
            set { _CurrencyName = value; }
        }
        /// <summary>
        /// Store for wire fields whose tags this class does not declare, so a message from a peer
        /// with more fields can be re-serialised without losing them. It starts null.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IExtensible
        /// reference. Extensible.GetExtensionObject creates the store through the ref field when
        /// createIfMissing is true and none exists yet, and otherwise returns the current one,
        /// possibly null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
