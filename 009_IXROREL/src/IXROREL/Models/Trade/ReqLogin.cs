/*
 * Declares the protobuf-net login request: user identity, password, device details, client type
 * and a request ID under tags 1 to 8, plus an extension store for unknown fields. It only holds
 * data. Values go into the properties, and protobuf-net writes them, skipping any value equal to
 * its DefaultValue.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace IXROREL.Models.Trade
{
	/// <summary>
	/// 认证请求 
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ReqLogin")]
	  public class ReqLogin : global::ProtoBuf.IExtensible
	  {
		  private string _UserID = "";
		  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"UserID", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  [global::System.ComponentModel.DefaultValue("")]
		  public string UserID
		  {
			get { return _UserID; }
			set { _UserID = value; }
		  }

		  private string _UserName = "";
		  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"UserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  [global::System.ComponentModel.DefaultValue("")]
		  public string UserName
		  {
			get { return _UserName; }
			set { _UserName = value; }
		  }

		  /// <summary>
		  /// The password is carried as an ordinary string field with no transformation in this
		  /// class. An empty password is not written and reads back as empty.
		  /// </summary>
		  private string _Password = "";
		  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Password", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  [global::System.ComponentModel.DefaultValue("")]
		  public string Password
		  {
			get { return _Password; }
			set { _Password = value; }
		  }

		  private string _MacAddress = "";
		  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"MacAddress", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  [global::System.ComponentModel.DefaultValue("")]
		  public string MacAddress
		  {
			get { return _MacAddress; }
			set { _MacAddress = value; }
		  }

		  /// <summary>
		  /// RequestID is tag 5 in this message. Changing that number would make messages built
		  /// with the old number decode into a different field or into the extension store.
		  /// </summary>
		  private int _RequestID = default(int);
		  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"RequestID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  [global::System.ComponentModel.DefaultValue(default(int))]
		  public int RequestID
		  {
			get { return _RequestID; }
			set { _RequestID = value; }
		  }

		  /// <summary>
		  /// The member and its wire Name are both spelled CLientType, but only tag 6 matters on
		  /// the wire. A PC client writes nothing for this field, and a missing field reads as
		  /// ML_CLIENT_PC.
		  /// </summary>
		  private MLClientType _CLientType = MLClientType.ML_CLIENT_PC;
		  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"CLientType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		  [global::System.ComponentModel.DefaultValue(MLClientType.ML_CLIENT_PC)]
		  public MLClientType CLientType
		  {
			get { return _CLientType; }
			set { _CLientType = value; }
		  }

		  private string _ReqSource = "";
		  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ReqSource", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  [global::System.ComponentModel.DefaultValue("")]
		  public string ReqSource
		  {
			get { return _ReqSource; }
			set { _ReqSource = value; }
		  }

		  private string _DeviceID = "";
		  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"DeviceID", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  [global::System.ComponentModel.DefaultValue("")]
		  public string DeviceID
		  {
			get { return _DeviceID; }
			set { _DeviceID = value; }
		  }
		  /// <summary>
		  /// This store keeps tags the login message does not declare, so a decode-then-encode pass
		  /// carries them through unchanged.
		  /// </summary>
		  private global::ProtoBuf.IExtension extensionObject;
		  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		  }
		}
}
