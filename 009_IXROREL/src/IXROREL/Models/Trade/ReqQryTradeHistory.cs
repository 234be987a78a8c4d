/*
 * Describes the protobuf-net request for historical trades. It uses the same user ID, account
 * number and request number as the other trade queries under tags 1 to 3, and adds a begin and an
 * end date-time, both as strings, under tags 4 and 5.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace IXROREL.Models.Trade
{
	/// <summary>
	/// 获取历史交易记录
	/// </summary>
	[ProtoContract(Name = "ReqQryTradeHistory")]
	[Serializable]
	public class ReqQryTradeHistory : IExtensible
	{
		private string _UserID;

		private string _UserAccountNo;

		private int _RequestID;

		/// <summary>
		/// Begin and end of the history range are kept as raw strings; nothing here parses or
		/// compares them, so their format and whether begin comes before end are not enforced by
		/// this class.
		/// </summary>
		private string _BeginDateTime;

		private string _EndDateTime;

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

		/// <summary>
		/// Tag 4 follows RequestID's tag 3; an empty string is skipped on output because of
		/// DefaultValue("").
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name = "BeginDateTime", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string BeginDateTime
		{
			get
			{
				return _BeginDateTime;
			}
			set
			{
				_BeginDateTime = value;
			}
		}

		[DefaultValue("")]
		[ProtoMember(5, IsRequired = false, Name = "EndDateTime", DataFormat = DataFormat.Default)]
		public string EndDateTime
		{
			get
			{
				return _EndDateTime;
			}
			set
			{
				_EndDateTime = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
