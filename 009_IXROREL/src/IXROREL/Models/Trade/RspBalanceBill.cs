/*
 * Defines a protobuf-net response message with a BaseInfo header, text identifiers and times, a
 * bill-state enum, and four repeated lists: account, trade, position-detail and RspPositionStatis
 * messages. The scalars are optional and have defaults, so any value equal to its default is
 * omitted on write. Each list writes one nested message per element and nothing when empty. Tags
 * outside 1 to 9 are kept in the extension object.
 */
namespace IXROREL.Models.Trade;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;


[Serializable]
[ProtoContract(Name="RspBalanceBill")]
public class RspBalanceBill : IExtensible
{
    private RspBaseInfo _BaseInfo;

    private string _BalanceBillNo;

    private string _TradingDay;

    private string _CreateTime;

    /// <summary>
    /// Initialized to the same value as its DefaultValue. So an unconfirmed bill writes no tag 5,
    /// and a bill read without tag 5 is still unconfirmed. Any other state is written as the enum's
    /// underlying value in a varint.
    /// </summary>
    private MLBalanceBillStateType _BillState = MLBalanceBillStateType.ML_BALANCEBILL_STATE_UNCONFIRMED;

    /// <summary>
    /// The four lists start empty rather than null, so callers can add to them without checks.
    /// protobuf-net appends decoded elements to whatever list is present.
    /// </summary>
    private List<RspCurrencyAccount> _UserAccounts = new List<RspCurrencyAccount>();

    private List<RspTrade> _Trades = new List<RspTrade>();

    private List<RspPositionDetail> _PositionDetails = new List<RspPositionDetail>();

    private List<RspPositionStatis> _PositionStatis = new List<RspPositionStatis>();

    private IExtension extensionObject;

    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoMember(1, IsRequired=false, Name="BaseInfo", DataFormat=DataFormat.Default)]
    public RspBaseInfo BaseInfo
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return this._BaseInfo;
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        set
        {
            this._BaseInfo = value;
        }
    }

    [DefaultValue("")]
    [ProtoMember(2, IsRequired=false, Name="BalanceBillNo", DataFormat=DataFormat.Default)]
    public string BalanceBillNo
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return this._BalanceBillNo;
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        set
        {
            this._BalanceBillNo = value;
        }
    }

    [ProtoMember(3, IsRequired=false, Name="TradingDay", DataFormat=DataFormat.Default)]
    [DefaultValue("")]
    public string TradingDay
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return this._TradingDay;
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        set
        {
            this._TradingDay = value;
        }
    }

    [ProtoMember(4, IsRequired=false, Name="CreateTime", DataFormat=DataFormat.Default)]
    [DefaultValue("")]
    public string CreateTime
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return this._CreateTime;
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        set
        {
            this._CreateTime = value;
        }
    }

    /// <summary>
    /// The DefaultValue must name the same member as the field initializer. If the two differed, a
    /// value equal to the attribute would be skipped on write and then read back as the
    /// initializer's value.
    /// </summary>
    [DefaultValue(MLBalanceBillStateType.ML_BALANCEBILL_STATE_UNCONFIRMED)]
    [ProtoMember(5, IsRequired=false, Name="BillState", DataFormat=DataFormat.TwosComplement)]
    public MLBalanceBillStateType BillState
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return this._BillState;
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        set
        {
            this._BillState = value;
        }
    }

    /// <summary>
    /// Unlike a getter-only list, this setter lets a caller swap in another list instance.
    /// Deserializing into an instance that already has elements still appends to them.
    /// </summary>
    [ProtoMember(6, Name="UserAccounts", DataFormat=DataFormat.Default)]
    public List<RspCurrencyAccount> UserAccounts
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return this._UserAccounts;
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        set
        {
            this._UserAccounts = value;
        }
    }

    /// <summary>
    /// Tag 7 holds one length-delimited RspTrade message per element, in list order, and reading
    /// keeps that order.
    /// </summary>
    [ProtoMember(7, Name="Trades", DataFormat=DataFormat.Default)]
    public List<RspTrade> Trades
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return this._Trades;
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        set
        {
            this._Trades = value;
        }
    }

    [ProtoMember(8, Name="PositionDetails", DataFormat=DataFormat.Default)]
    public List<RspPositionDetail> PositionDetails
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return this._PositionDetails;
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        set
        {
            this._PositionDetails = value;
        }
    }

    [ProtoMember(9, Name="PositionStatis", DataFormat=DataFormat.Default)]
    public List<RspPositionStatis> PositionStatis
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return this._PositionStatis;
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        set
        {
            this._PositionStatis = value;
        }
    }

    /// <summary>
    /// Hands protobuf-net the lazily created store for unrecognized tags, so fields outside tags 1
    /// to 9 survive a read followed by a rewrite.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
