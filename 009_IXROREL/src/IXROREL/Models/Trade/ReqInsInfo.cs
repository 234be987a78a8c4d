/*
 * Declares the protobuf-net request for querying instrument information: a request ID, a group
 * name and an InsPropType filter under tags 1 to 3, with no logic. As in the other messages, each
 * field's initializer matches its DefaultValue, so defaults are omitted on write and restored on
 * read.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Linq;

namespace IXROREL.Models.Trade
{
	/// <summary>
	/// 查询合约信息请求
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ReqInsInfo")]
	  public class ReqInsInfo : global::ProtoBuf.IExtensible
	  {
		  private int _RequestID = default(int);
		  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"RequestID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  [global::System.ComponentModel.DefaultValue(default(int))]
		  public int RequestID
		  {
			get { return _RequestID; }
			set { _RequestID = value; }
		  }

		  private string _GroupName = "";
		  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"GroupName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  [global::System.ComponentModel.DefaultValue("")]
		  public string GroupName
		  {
			get { return _GroupName; }
			set { _GroupName = value; }
		  }

		  /// <summary>
		  /// A request that leaves tag 3 unset, or sets it to All, writes nothing for tag 3 and is
		  /// read as All.
		  /// </summary>
		  private InsPropType _InsPropType = InsPropType.All;
		  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"InsPropType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  [global::System.ComponentModel.DefaultValue(InsPropType.All)]
		  public InsPropType InsPropType
		  {
			get { return _InsPropType; }
			set { _InsPropType = value; }
		  }
		  /// <summary>
		  /// This store keeps unrecognised tags from the stream so that re-encoding preserves them.
		  /// </summary>
		  private global::ProtoBuf.IExtension extensionObject;
		  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		  }
		}
}
