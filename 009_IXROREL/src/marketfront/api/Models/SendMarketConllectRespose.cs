/*
 * Protobuf-net message that groups a list of SendMarketRespose entries under one ExchangeID,
 * CommodityNo and InstrumentID, together with a TransmitTime string. The three id strings are
 * fields 1 to 3, the list is repeated field 4 and TransmitTime is field 5. Unlike the other
 * messages here, it carries no RspBaseInfo header. Fields it does not recognize are kept in
 * extensionObject.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace marketfront.api.Models
{
	[ProtoContract(Name = "SendMarketConllectRespose")]
	[Serializable]
	public class SendMarketConllectRespose : IExtensible
	{
		private string _ExchangeID;

		private string _CommodityNo;

		private string _InstrumentID;

		/// <summary>
		/// The list is created once and is readonly, so callers fill it through MarketList, and
		/// that property can never return null.
		/// </summary>
		private readonly List<SendMarketRespose> _MarketList = new List<SendMarketRespose>();

		private string _TransmitTime;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = false, Name = "ExchangeID", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string ExchangeID
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _ExchangeID;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			set
			{
				_ExchangeID = value;
			}
		}

		[DefaultValue("")]
		[ProtoMember(2, IsRequired = false, Name = "CommodityNo", DataFormat = DataFormat.Default)]
		public string CommodityNo
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _CommodityNo;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			set
			{
				_CommodityNo = value;
			}
		}

		[ProtoMember(3, IsRequired = false, Name = "InstrumentID", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string InstrumentID
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _InstrumentID;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			set
			{
				_InstrumentID = value;
			}
		}

		/// <summary>
		/// The property is get-only, so protobuf-net adds incoming items to the existing list.
		/// Merging into the same instance therefore appends: 2 entries followed by 3 leave 5. An
		/// empty list writes nothing.
		/// </summary>
		[ProtoMember(4, Name = "MarketList", DataFormat = DataFormat.Default)]
		public List<SendMarketRespose> MarketList
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _MarketList;
			}
		}

		[DefaultValue("")]
		[ProtoMember(5, IsRequired = false, Name = "TransmitTime", DataFormat = DataFormat.Default)]
		public string TransmitTime
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _TransmitTime;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			set
			{
				_TransmitTime = value;
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
