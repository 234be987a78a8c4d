/*
 * Describes the protobuf-net request for all of the current user's open positions. It names the
 * user by ID and account number, carries a request number, and keeps unknown fields read from the
 * wire through the IExtensible hook.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace IXROREL.Models.Trade
{
	/// <summary>
	/// 获取当前用户所有持仓记录
	/// </summary>
	[ProtoContract(Name = "ReqQryTrade")]
	[Serializable]
	public class ReqQryTrade : IExtensible
	{
		private string _UserID;

		private string _UserAccountNo;

		private int _RequestID;

		private IExtension extensionObject;

		[DefaultValue("")]
		[ProtoMember(1, IsRequired = false, Name = "UserID", DataFormat = DataFormat.Default)]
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
		/// A RequestID of 0 equals the declared default and is not written, so a reader sees the
		/// field as absent.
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

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
