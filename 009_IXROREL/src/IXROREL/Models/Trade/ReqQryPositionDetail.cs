/*
 * Describes the protobuf-net request for one position's detail: a user ID, an account number and a
 * request number under fixed tags 1 to 3, plus a store for fields it does not know.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace IXROREL.Models.Trade
{
	/// <summary>
	/// 查询单笔持仓
	/// </summary>
	[ProtoContract(Name = "ReqQryPositionDetail")]
	[Serializable]
	public class ReqQryPositionDetail : IExtensible
	{
		private string _UserID;

		private string _UserAccountNo;

		private int _RequestID;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = false, Name = "UserID", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string UserID
		{
			get
			{
				return _UserID;
			}
			set
			{
				_UserID = value;
			}
		}

		[DefaultValue("")]
		[ProtoMember(2, IsRequired = false, Name = "UserAccountNo", DataFormat = DataFormat.Default)]
		public string UserAccountNo
		{
			get
			{
				return _UserAccountNo;
			}
			set
			{
				_UserAccountNo = value;
			}
		}

		/// <summary>
		/// TwosComplement writes the int as a plain varint, so 5 takes one byte while -1 takes ten.
		/// </summary>
		[DefaultValue(0)]
		[ProtoMember(3, IsRequired = false, Name = "RequestID", DataFormat = DataFormat.TwosComplement)]
		public int RequestID
		{
			get
			{
				return _RequestID;
			}
			set
			{
				_RequestID = value;
			}
		}

		/// <summary>
		/// Keeps unknown fields read from the wire so that writing the object again does not drop
		/// them; the store is created only when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
