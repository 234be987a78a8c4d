/*
 * Describes the protobuf-net request for a user's margin and available funds, sent with only a
 * user ID and a request number.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace IXROREL.Models.Trade
{
	/// <summary>
	/// 获取用户持仓金额和可用金额
	/// </summary>
	[ProtoContract(Name = "ReqQryUserMarginAndFee")]
	[Serializable]
	public class ReqQryUserMarginAndFee : IExtensible
	{
		private string _UserID;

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

		/// <summary>
		/// With no account number field, RequestID sits at tag 2 here rather than tag 3 as in the
		/// other trade queries, so a reader must use tag 2 for this message.
		/// </summary>
		[DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, Name = "RequestID", DataFormat = DataFormat.TwosComplement)]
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
