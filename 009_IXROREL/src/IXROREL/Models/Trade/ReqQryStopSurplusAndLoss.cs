/*
 * Describes the protobuf-net request for all of a user's pending orders, take-profit and stop-loss
 * included, as a user ID (tag 1), an account number (tag 2) and a request number (tag 3). Its tags
 * and types match ReqQryPositionDetail, so the encoded bytes of the two cannot be told apart on
 * their own.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace IXROREL.Models.Trade
{
	/// <summary>
	/// 获取当前用户所有挂单记录（包含止盈止损）
	/// </summary>
	[ProtoContract(Name = "ReqQryStopSurplusAndLoss")]
	[Serializable]
	public class ReqQryStopSurplusAndLoss : IExtensible
	{
		private string _UserID;

		private string _UserAccountNo;

		private int _RequestID;

		private IExtension extensionObject;

		/// <summary>
		/// Because of DefaultValue(""), an empty UserID is left out of the output, as a null one
		/// is.
		/// </summary>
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

		[ProtoMember(2, IsRequired = false, Name = "UserAccountNo", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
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
