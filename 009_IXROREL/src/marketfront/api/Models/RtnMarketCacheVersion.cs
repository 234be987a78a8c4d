/*
 * Protobuf-net message carrying a long Version on field 1, a CacheType enum on field 2, the shared
 * RspBaseInfo header on field 3 and an int DelaySeconds on field 4. Unlike the Rsp messages, the
 * header sits after two data fields, but only tag numbers matter on the wire. Fields it does not
 * know are kept in extensionObject.
 */
using IXROREL.Models;
using ProtoBuf;
using System;
using System.ComponentModel;

namespace marketfront.api.Models
{
	[ProtoContract(Name = "RtnMarketCacheVersion")]
	[Serializable]
	public class RtnMarketCacheVersion : IExtensible
	{
		private long _Version;

		private CacheType _CacheType;

		private RspBaseInfo _BaseInfo;

		private int _DelaySeconds;

		private IExtension extensionObject;

		/// <summary>
		/// A Version of 0 equals the default and is omitted. Other values are written as a varint,
		/// so for example 300 takes two bytes and a negative value takes ten.
		/// </summary>
		[DefaultValue(0L)]
		[ProtoMember(1, IsRequired = false, Name = "Version", DataFormat = DataFormat.TwosComplement)]
		public long Version
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _Version;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			set
			{
				_Version = value;
			}
		}

		/// <summary>
		/// A value equal to CacheType.MarketData is not written, and a reader then keeps whatever
		/// value a new instance starts with.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = "CacheType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(CacheType.MarketData)]
		public CacheType CacheType
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _CacheType;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			set
			{
				_CacheType = value;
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

		[ProtoMember(4, IsRequired = false, Name = "DelaySeconds", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int DelaySeconds
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get
			{
				return _DelaySeconds;
			}
			[System.Diagnostics.DebuggerNonUserCode]
			set
			{
				_DelaySeconds = value;
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
