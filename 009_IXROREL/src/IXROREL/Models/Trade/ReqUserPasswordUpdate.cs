/*
 * Carries a protobuf-net request with two password strings and a RequestID under field numbers 1
 * to 3. Defaults equal the field initializers, so an unchanged member is left off the wire and
 * read back as the same value.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace IXROREL.Models.Trade
{
	/// <summary>ReqUserPasswordUpdate</summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ReqUserPasswordUpdate")]
	public class ReqUserPasswordUpdate : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The passwords are plain strings written as length-prefixed UTF-8. An empty password
		/// equals the default and is not sent, so the receiver cannot tell it from a missing one.
		/// </summary>
		private string _OldPassword = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"OldPassword", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string OldPassword
		{
			get { return _OldPassword; }
			set { _OldPassword = value; }
		}
		private string _NewPassword = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"NewPassword", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string NewPassword
		{
			get { return _NewPassword; }
			set { _NewPassword = value; }
		}
		/// <summary>
		/// A RequestID of 0 is the default and is omitted, so a receiver reads a missing field 3 as
		/// 0.
		/// </summary>
		private int _RequestID = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"RequestID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int RequestID
		{
			get { return _RequestID; }
			set { _RequestID = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
