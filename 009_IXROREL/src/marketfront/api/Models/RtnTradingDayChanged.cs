/*
 * Protobuf-net message with new and old trading-day strings on fields 1 and 2, the shared
 * RspBaseInfo header on field 3, and begin and end time strings on fields 4 and 5. The strings are
 * stored as given and never parsed or compared, so any check of their format falls to the code
 * that fills or reads them. Fields it does not recognize are kept in extensionObject so they
 * survive a round trip.
 */
using IXROREL.Models;
using ProtoBuf;
using System;
using System.ComponentModel;

namespace marketfront.api.Models
{
	[ProtoContract(Name = "RtnTradingDayChanged")]
	[Serializable]
	public class RtnTradingDayChanged : IExtensible
	{
		private string _NewTradingDay;

		private string _OldTradingDay;

		private RspBaseInfo _BaseInfo;

		private string _NewTradingDayBeginTime;

		private string _NewTradingDayEndTime;

		private IExtension extensionObject;

		/// <summary>
		/// An empty or null NewTradingDay produces no field 1 on the wire, and either one comes
		/// back as null on a freshly read instance.
		/// </summary>
		[DefaultValue("")]
		[ProtoMember(1, IsRequired = false, Name = "NewTradingDay", DataFormat = DataFormat.Default)]
		public string NewTradingDay
		{
			// DebuggerNonUserCode makes the debugger step over these accessors.
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _NewTradingDay;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			set
			{
				_NewTradingDay = value;
			}
		}

		[DefaultValue("")]
		[ProtoMember(2, IsRequired = false, Name = "OldTradingDay", DataFormat = DataFormat.Default)]
		public string OldTradingDay
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _OldTradingDay;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			set
			{
				_OldTradingDay = value;
			}
		}

		[ProtoMember(3, IsRequired = false, Name = "BaseInfo", DataFormat = DataFormat.Default)]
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

		[DefaultValue("")]
		[ProtoMember(4, IsRequired = false, Name = "NewTradingDayBeginTime", DataFormat = DataFormat.Default)]
		public string NewTradingDayBeginTime
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _NewTradingDayBeginTime;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			set
			{
				_NewTradingDayBeginTime = value;
			}
		}

		/// <summary>
		/// Tags 4 and 5 follow the header's tag 3. A new field needs an unused number, 6 or above,
		/// so that readers built without it simply skip it.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name = "NewTradingDayEndTime", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string NewTradingDayEndTime
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _NewTradingDayEndTime;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			set
			{
				_NewTradingDayEndTime = value;
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
