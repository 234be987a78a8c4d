/*
 * Holds a four-member protobuf-net request: RequestID, Oper, Ids and UserCode under field numbers
 * 1 to 4. Each field initializer equals its DefaultValue, so default values are skipped on write
 * and restored on read, and unknown fields are kept through extensionObject.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace IXROREL.Models.Trade
{
	/// <summary>ReqUpdateNotices</summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ReqUpdateNotices")]
	public class ReqUpdateNotices : global::ProtoBuf.IExtensible
	{
		private int _RequestID = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"RequestID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int RequestID
		{
			get { return _RequestID; }
			set { _RequestID = value; }
		}
		/// <summary>
		/// Oper is an unconstrained int. A value of 0 is not sent, so a receiver sees an absent
		/// field 2 as 0.
		/// </summary>
		private int _Oper = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Oper", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Oper
		{
			get { return _Oper; }
			set { _Oper = value; }
		}
		/// <summary>
		/// Ids is one string rather than a repeated field. Nothing here parses its contents, and ""
		/// is omitted from the message.
		/// </summary>
		private string _Ids = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Ids", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Ids
		{
			get { return _Ids; }
			set { _Ids = value; }
		}
		private string _UserCode = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"UserCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string UserCode
		{
			get { return _UserCode; }
			set { _UserCode = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
