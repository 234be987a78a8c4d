/*
 * Defines the protobuf-net reply to a request to delete a stop-profit/stop-loss entry. It echoes
 * the user, the account and the entry ID alongside the shared RspBaseInfo block. Members whose
 * value equals their DefaultValue are left off the wire, so a reader that gets no field keeps the
 * field initializer. Unknown tags survive a round trip through the IExtensible store.
 */
using IXROREL.Models;
using ProtoBuf;
using System;
using System.ComponentModel;

namespace IXROREL.Models.Trade;

/// <summary>
/// 删除止盈止损响应消息
/// </summary>
[Serializable, ProtoContract(Name = @"RspRemoveStopSurplusAndLoss")]
public class RspRemoveStopSurplusAndLoss : IExtensible
{
    /// <summary>
    /// Stays null unless the sender wrote tag 1; null matches the declared default, so a null value
    /// is never serialized.
    /// </summary>
    private RspBaseInfo? _BaseInfo;
    /// <summary>
    /// 基础信息
    /// </summary>
    [DefaultValue(null), ProtoMember(1, IsRequired = false, Name = @"BaseInfo", DataFormat = DataFormat.Default)]
    public RspBaseInfo? BaseInfo
    {
        get { return _BaseInfo; }
        set { _BaseInfo = value; }
    }

    private string _UserID = "";
    /// <summary>
    /// 操作用户
    /// </summary>
    [DefaultValue(""), ProtoMember(2, IsRequired = false, Name = @"UserID", DataFormat = DataFormat.Default)]
    public string UserID
    {
        get { return _UserID; }
        set { _UserID = value; }
    }

    private string _UserAccountNo = "";
    /// <summary>
    /// 交易账户【实盘交易账户】
    /// </summary>
    [DefaultValue(""), ProtoMember(3, IsRequired = false, Name = @"UserAccountNo", DataFormat = DataFormat.Default)]
    public string UserAccountNo
    {
        get { return _UserAccountNo; }
        set { _UserAccountNo = value; }
    }

    private string _StopSurplusAndLossID = "";
    /// <summary>
    /// 止盈止损ID,撤单时用到
    /// </summary>
    [DefaultValue(""), ProtoMember(4, IsRequired = false, Name = @"StopSurplusAndLossID", DataFormat = DataFormat.Default)]
    public string StopSurplusAndLossID
    {
        get { return _StopSurplusAndLossID; }
        set { _StopSurplusAndLossID = value; }
    }

    /// <summary>
    /// Tags 31 and 32 are shared with the other trade replies, so this pair keeps the same numbers
    /// even though tags 5 to 30 are unused here.
    /// </summary>
    private string _ClientUniqueId = "";
    [DefaultValue(""), ProtoMember(31, IsRequired = false, Name = @"ClientUniqueId", DataFormat = DataFormat.Default)]
    public string ClientUniqueId
    {
        get { return _ClientUniqueId; }
        set { _ClientUniqueId = value; }
    }

    private string _ClientComment = "";
    /// <summary>
    /// 返回留空
    /// </summary>
    [DefaultValue(""), ProtoMember(32, IsRequired = false, Name = @"ClientComment", DataFormat = DataFormat.Default)]
    public string ClientComment
    {
        get { return _ClientComment; }
        set { _ClientComment = value; }
    }
    private IExtension? extensionObject;
    /// <summary>
    /// The extension object is created lazily, only when protobuf-net asks with createIfMissing
    /// true, and holds fields whose tags this class does not declare.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
