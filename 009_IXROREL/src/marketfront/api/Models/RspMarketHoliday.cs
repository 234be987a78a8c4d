/*
 * Protobuf-net message that holds the shared RspBaseInfo header on field 1 and three strings,
 * RestDay, HolidayCode and ExchangeMarket, on fields 2 to 4. Nothing here parses or checks the
 * strings; they pass to and from the wire exactly as given. Fields it does not know land in
 * extensionObject and are written back out when the object is serialized again.
 */
using IXROREL.Models;
using ProtoBuf;
using System;
using System.ComponentModel;

namespace marketfront.api.Models
{
	[ProtoContract(Name = "RspMarketHoliday")]
	[Serializable]
	public class RspMarketHoliday : IExtensible
	{
		private RspBaseInfo _BaseInfo;

		private string _RestDay;

		private string _HolidayCode;

		private string _ExchangeMarket;

		private IExtension extensionObject;

		/// <summary>
		/// The header is a nested message. When it is null it is not written, and the property
		/// stays null after reading.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = "BaseInfo", DataFormat = DataFormat.Default)]
		[DefaultValue((string)null)]
		public RspBaseInfo BaseInfo
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _BaseInfo;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			set
			{
				_BaseInfo = value;
			}
		}

		[ProtoMember(2, IsRequired = false, Name = "RestDay", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string RestDay
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _RestDay;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			set
			{
				_RestDay = value;
			}
		}

		/// <summary>
		/// Only the tag number controls the wire layout, so reordering these attributes has no
		/// effect. Renumbering tag 3 would break peers that read it as HolidayCode.
		/// </summary>
		[DefaultValue("")]
		[ProtoMember(3, IsRequired = false, Name = "HolidayCode", DataFormat = DataFormat.Default)]
		public string HolidayCode
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _HolidayCode;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			set
			{
				_HolidayCode = value;
			}
		}

		[ProtoMember(4, IsRequired = false, Name = "ExchangeMarket", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string ExchangeMarket
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _ExchangeMarket;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			set
			{
				_ExchangeMarket = value;
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
