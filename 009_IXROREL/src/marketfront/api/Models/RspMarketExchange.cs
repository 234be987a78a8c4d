/*
 * Protobuf-net message that pairs the shared RspBaseInfo header on field 1 with exchange data: two
 * strings on fields 2 and 3 and an int flag on field 4. Fields are matched by tag number, not by
 * property name, so these numbers must agree with the peer's schema. Fields it does not recognize
 * are held in extensionObject, so a read-then-write pass keeps them.
 */
using IXROREL.Models;
using ProtoBuf;
using System;
using System.ComponentModel;

namespace marketfront.api.Models
{
	[ProtoContract(Name = "RspMarketExchange")]
	[Serializable]
	public class RspMarketExchange : IExtensible
	{
		private RspBaseInfo _BaseInfo;

		private string _ExchangeNo;

		private string _ExchangeName;

		private int _InsideOrOutsideFlag;

		private IExtension extensionObject;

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

		/// <summary>
		/// Empty strings equal the declared default and are skipped when writing, so they come back
		/// as null on a fresh instance.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = "ExchangeNo", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string ExchangeNo
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _ExchangeNo;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			set
			{
				_ExchangeNo = value;
			}
		}

		[ProtoMember(3, IsRequired = false, Name = "ExchangeName", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string ExchangeName
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _ExchangeName;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			set
			{
				_ExchangeName = value;
			}
		}

		/// <summary>
		/// A flag of 0 is the default and is omitted. A negative flag is written as a ten-byte
		/// varint.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name = "InsideOrOutsideFlag", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int InsideOrOutsideFlag
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _InsideOrOutsideFlag;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			set
			{
				_InsideOrOutsideFlag = value;
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
