/*
 * Holds one string key and one string value as a protobuf-net message with tags 1 and 2, exposed
 * through IMLKeyValue. Empty strings match the declared default and are not written.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using ProtoBuf;
using IXROREL.IFutureTrade;

using marketfront.api.Models;

namespace marketfront.api.Models
{
	[ProtoContract(Name = "KeyValue")]
	[Serializable]
	public class KeyValue : IMLKeyValue, IExtensible
	{
		private string _Key;

		private string _Value;

		private IExtension extensionObject;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public KeyValue()
		{
		}

		[DefaultValue("")]
		[ProtoMember(1, IsRequired = false, Name = "Key", DataFormat = DataFormat.Default)]
		public string Key
		{
			get { return _Key; }
			set { _Key = value; }
		}

		[DefaultValue("")]
		[ProtoMember(2, IsRequired = false, Name = "Value", DataFormat = DataFormat.Default)]
		public string Value
		{
			get { return _Value; }
			set { _Value = value; }
		}

		/// <summary>
		/// The backing field stays null until protobuf-net asks for it to be created, for example
		/// when it reads a tag other than 1 or 2.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
