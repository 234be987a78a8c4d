/*
 * Holds one condition order record as plain string, decimal and int values, each property reading
 * and writing a private field with no other logic. Most properties carry a GridView attribute from
 * ML.Common.Grid giving a Chinese column label, a boolean and a number. RelationID,
 * StopSurplusAndLossID, AlarmReason and Account carry none. Several properties store into fields
 * whose names do not match theirs, so a field's name is no guide to what it holds. Strings stay
 * null and numbers stay zero until set.
 */
using ML.Common.Grid;

namespace FENDEVEX.Model.TradeModule
{
	/// <summary>
	/// Every property is a straight pass-through, so setters keep null, empty or out-of-range
	/// values unchanged and getters return exactly what was last stored.
	/// </summary>
	public class ConditionOrder : IBaseInfo
	{
		private string str_Conditiontype;

		private string str_State;

		private string str_Contractcode;

		private string str_Contractname;

		private string str_TriggerCondition;

		private string str_TriggerPlaceOrder;

		private string str_StopSet;

		private string str_PositionsSet;

		private string str_Localno;

		private string str_ConditionOrderNO;

		private string str_Exchange;

		/// <summary>
		/// Condition and entrust prices are decimal, but ZhiyingPrice and ZhisunPrice further down
		/// are strings, so callers must format and parse those themselves.
		/// </summary>
		private decimal dcm_ConditionPrice;

		private decimal dcm_EntrustPrice;

		private decimal dcm_EntrustVolume;

		private decimal dcm_EntrustVolumeZhi;

		/// <summary>
		/// Unlike the decimal volume fields, this is an int, so a value given to EntrustFactVolume
		/// cannot hold a fraction.
		/// </summary>
		private int int_EntrustFactVolume;

		private string str_ConditionFlag;

		private string str_OrderType;

		private string str_DirectionTrade;

		private string str_ExchangeID;

		private string str_ExpirationDate;

		private string str_ExpirationDate1;

		private string str_ZhiyingPrice;

		private string str_ZhisunPrice;

		private string str_TriggerType;

		private string str_TriggerControl;

		/// <summary>
		/// Backs TradingDay, labelled 交易日, not a property named after the field.
		/// </summary>
		private string str_modelno;

		/// <summary>
		/// Backs ZhiOrderType; OrderType uses the separate str_OrderType field.
		/// </summary>
		private string str_OrderType1;

		/// <summary>
		/// str_Conditiontype1 to str_Conditiontype5 do not back ConditionType. In order they back
		/// RelationID, StopSurplusAndLossID, Fkxx, ZsCjds and ZyCjds, so renaming or reusing one
		/// changes that property.
		/// </summary>
		private string str_Conditiontype1;

		private string str_Conditiontype2;

		private string str_Conditiontype3;

		private string str_Conditiontype4;

		private string str_Conditiontype5;

		private string str_sysno;

		private string str_insertDateTime;

		/// <summary>
		/// Backs AlarmTime, labelled 触发时间 (trigger time), despite the field name.
		/// </summary>
		private string str_TriggerPrice;

		/// <summary>
		/// Backs AlarmReason, which has no GridView attribute.
		/// </summary>
		private string str_TradeBS;

		[GridView("类型", true, 100)]
		public string ConditionType
		{
			get
			{
				return this.str_Conditiontype;
			}
			set
			{
				this.str_Conditiontype = value;
			}
		}

		[GridView("状态", true, 100)]
		public string State
		{
			get
			{
				return this.str_State;
			}
			set
			{
				this.str_State = value;
			}
		}

		[GridView("合约代码", true, 100)]
		public string ContractCode
		{
			get
			{
				return this.str_Contractcode;
			}
			set
			{
				this.str_Contractcode = value;
			}
		}

		[GridView("合约名称", true, 150)]
		public string ContractName
		{
			get
			{
				return this.str_Contractname;
			}
			set
			{
				this.str_Contractname = value;
			}
		}

		[GridView("触发条件", true, 100)]
		public string TriggerCondition
		{
			get
			{
				return this.str_TriggerCondition;
			}
			set
			{
				this.str_TriggerCondition = value;
			}
		}

		[GridView("触发下单", true, 100)]
		public string TriggerPlaceOrder
		{
			get
			{
				return this.str_TriggerPlaceOrder;
			}
			set
			{
				this.str_TriggerPlaceOrder = value;
			}
		}

		[GridView("止损设置", true, 100)]
		public string StopSet
		{
			get
			{
				return this.str_StopSet;
			}
			set
			{
				this.str_StopSet = value;
			}
		}

		/// <summary>
		/// The grid label 止盈设置 (take-profit settings) comes from the attribute, while the property
		/// and field are named PositionsSet.
		/// </summary>
		[GridView("止盈设置", true, 100)]
		public string PositionsSet
		{
			get
			{
				return this.str_PositionsSet;
			}
			set
			{
				this.str_PositionsSet = value;
			}
		}

		[GridView("本地号", false, 120)]
		public string Localno
		{
			get
			{
				return this.str_Localno;
			}
			set
			{
				this.str_Localno = value;
			}
		}

		[GridView("条件单编号", false, 100)]
		public string ConditionOrderNo
		{
			get
			{
				return this.str_ConditionOrderNO;
			}
			set
			{
				this.str_ConditionOrderNO = value;
			}
		}

		/// <summary>
		/// Exchange and ExchangeID both use the label 交易所 but store separate fields, so setting one
		/// leaves the other unchanged. The attribute boolean here is false, while on ExchangeID it
		/// is true.
		/// </summary>
		[GridView("交易所", false, 100)]
		public string Exchange
		{
			get
			{
				return this.str_Exchange;
			}
			set
			{
				this.str_Exchange = value;
			}
		}

		[GridView("条件价", false, 100)]
		public decimal ConditionPrice
		{
			get
			{
				return this.dcm_ConditionPrice;
			}
			set
			{
				this.dcm_ConditionPrice = value;
			}
		}

		[GridView("委托价", false, 100)]
		public decimal EntrustPrice
		{
			get
			{
				return this.dcm_EntrustPrice;
			}
			set
			{
				this.dcm_EntrustPrice = value;
			}
		}

		[GridView("委托量", false, 100)]
		public decimal EntrustVolume
		{
			get
			{
				return this.dcm_EntrustVolume;
			}
			set
			{
				this.dcm_EntrustVolume = value;
			}
		}

		/// <summary>
		/// Per its label, this decimal is the planned take-profit/stop-loss volume.
		/// EntrustFactVolume below, labelled as the actual order volume, is stored separately as an
		/// int.
		/// </summary>
		[GridView("止盈止损委托量", false, 100)]
		public decimal EntrustVolumeZhi
		{
			get
			{
				return this.dcm_EntrustVolumeZhi;
			}
			set
			{
				this.dcm_EntrustVolumeZhi = value;
			}
		}

		[GridView("止盈止损实际下单量", false, 100)]
		public int EntrustFactVolume
		{
			get
			{
				return this.int_EntrustFactVolume;
			}
			set
			{
				this.int_EntrustFactVolume = value;
			}
		}

		[GridView("条件标志", false, 100)]
		public string ConditionFlag
		{
			get
			{
				return this.str_ConditionFlag;
			}
			set
			{
				this.str_ConditionFlag = value;
			}
		}

		[GridView("订单类型", false, 100)]
		public string OrderType
		{
			get
			{
				return this.str_OrderType;
			}
			set
			{
				this.str_OrderType = value;
			}
		}

		[GridView("交易方向", false, 100)]
		public string DirectionTrade
		{
			get
			{
				return this.str_DirectionTrade;
			}
			set
			{
				this.str_DirectionTrade = value;
			}
		}

		[GridView("交易所", true, 100)]
		public string ExchangeID
		{
			get
			{
				return this.str_ExchangeID;
			}
			set
			{
				this.str_ExchangeID = value;
			}
		}

		[GridView("条件单有效期", true, 150)]
		public string ExpirationDate
		{
			get
			{
				return this.str_ExpirationDate;
			}
			set
			{
				this.str_ExpirationDate = value;
			}
		}

		/// <summary>
		/// ExpirationDate covers the condition order itself and ExpirationDate1 the
		/// take-profit/stop-loss part, per their labels. Both are free strings with no date format
		/// enforced.
		/// </summary>
		[GridView("止损止盈有效期", true, 160)]
		public string ExpirationDate1
		{
			get
			{
				return this.str_ExpirationDate1;
			}
			set
			{
				this.str_ExpirationDate1 = value;
			}
		}

		[GridView("止盈价", false, 160)]
		public string ZhiyingPrice
		{
			get
			{
				return this.str_ZhiyingPrice;
			}
			set
			{
				this.str_ZhiyingPrice = value;
			}
		}

		[GridView("止损价", false, 160)]
		public string ZhisunPrice
		{
			get
			{
				return this.str_ZhisunPrice;
			}
			set
			{
				this.str_ZhisunPrice = value;
			}
		}

		[GridView("触发类型", false, 160)]
		public string TriggerType
		{
			get
			{
				return this.str_TriggerType;
			}
			set
			{
				this.str_TriggerType = value;
			}
		}

		[GridView("下单控制", false, 160)]
		public string TriggerControl
		{
			get
			{
				return this.str_TriggerControl;
			}
			set
			{
				this.str_TriggerControl = value;
			}
		}

		[GridView("系统号", false, 160)]
		public string SysNo
		{
			get
			{
				return this.str_sysno;
			}
			set
			{
				this.str_sysno = value;
			}
		}

		[GridView("止盈止损下单类型", false, 160)]
		public string ZhiOrderType
		{
			get
			{
				return this.str_OrderType1;
			}
			set
			{
				this.str_OrderType1 = value;
			}
		}

		/// <summary>
		/// Labelled as stop-loss over-price points, yet held as a string, so any numeric use needs
		/// parsing by the caller.
		/// </summary>
		[GridView("止损超价点数", false, 160)]
		public string ZsCjds
		{
			get
			{
				return this.str_Conditiontype4;
			}
			set
			{
				this.str_Conditiontype4 = value;
			}
		}

		[GridView("止盈超价点数", false, 160)]
		public string ZyCjds
		{
			get
			{
				return this.str_Conditiontype5;
			}
			set
			{
				this.str_Conditiontype5 = value;
			}
		}

		/// <summary>
		/// Labelled 错误信息 (error message) and, unlike its neighbours, has the attribute boolean set
		/// true.
		/// </summary>
		[GridView("错误信息", true, 160)]
		public string Fkxx
		{
			get
			{
				return this.str_Conditiontype3;
			}
			set
			{
				this.str_Conditiontype3 = value;
			}
		}

		/// <summary>
		/// RelationID and StopSurplusAndLossID have no GridView attribute, unlike the neighbouring
		/// properties.
		/// </summary>
		public string RelationID
		{
			get
			{
				return this.str_Conditiontype1;
			}
			set
			{
				this.str_Conditiontype1 = value;
			}
		}

		public string StopSurplusAndLossID
		{
			get
			{
				return this.str_Conditiontype2;
			}
			set
			{
				this.str_Conditiontype2 = value;
			}
		}

		[GridView("创建时间", true, 100)]
		public string InsertDateTime
		{
			get
			{
				return this.str_insertDateTime;
			}
			set
			{
				this.str_insertDateTime = value;
			}
		}

		/// <summary>
		/// The label reads trigger time and the value is a string, so no time format is checked
		/// here.
		/// </summary>
		[GridView("触发时间", true, 100)]
		public string AlarmTime
		{
			get
			{
				return this.str_TriggerPrice;
			}
			set
			{
				this.str_TriggerPrice = value;
			}
		}

		public string AlarmReason
		{
			get
			{
				return this.str_TradeBS;
			}
			set
			{
				this.str_TradeBS = value;
			}
		}

		/// <summary>
		/// TradingDay is a string with no format check, stored in str_modelno.
		/// </summary>
		[GridView("交易日", false, 100)]
		public string TradingDay
		{
			get
			{
				return this.str_modelno;
			}
			set
			{
				this.str_modelno = value;
			}
		}

		/// <summary>
		/// Account is the only auto-implemented property, has no GridView attribute and defaults to
		/// null.
		/// </summary>
		public string Account { get; set; }
	}
}
