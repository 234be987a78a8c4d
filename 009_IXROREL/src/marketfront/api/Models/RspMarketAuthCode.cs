/*
 * Holds one protobuf-net response message: a shared RspBaseInfo block, several string, bool and
 * integer settings, and a repeated list of KeyValue entries. Each property wraps a private field
 * whose initializer equals its DefaultValue attribute, so a default value is skipped when
 * serializing and comes back when the field is absent on reading. Fields this contract does not
 * know are kept through the IExtensible hook and survive a read-and-write round trip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using IXROREL.Models;
using ProtoBuf;

#region Messages
namespace marketfront.api.Models
{
    /// <summary>
    /// The tag numbers are the wire format shared with the peer; changing or reusing a tag makes
    /// the two sides misread each other's fields, while renaming a property does not alter the
    /// binary encoding.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RspMarketAuthCode")]
    public class RspMarketAuthCode : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Stays null when field 1 is missing from the received bytes, so readers must check it
        /// before using its contents.
        /// </summary>
        private RspBaseInfo _BaseInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"BaseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RspBaseInfo BaseInfo
        {
            get { return _BaseInfo; }
            set { _BaseInfo = value; }
        }

        private string _InsName = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"InsName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string InsName
        {
            get { return _InsName; }
            set { _InsName = value; }
        }

        private string _InsCode = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"InsCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string InsCode
        {
            get { return _InsCode; }
            set { _InsCode = value; }
        }

        private string _ExpireDate = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"ExpireDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ExpireDate
        {
            get { return _ExpireDate; }
            set { _ExpireDate = value; }
        }

        private bool _IsTestIns = default(bool);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"IsTestIns", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool IsTestIns
        {
            get { return _IsTestIns; }
            set { _IsTestIns = value; }
        }

        /// <summary>
        /// TwosComplement writes this as a plain varint: a small positive version fits in a byte or
        /// two, but any negative value takes the full ten bytes.
        /// </summary>
        private long _MarketCacheVersion = default(long);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"MarketCacheVersion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long MarketCacheVersion
        {
            get { return _MarketCacheVersion; }
            set { _MarketCacheVersion = value; }
        }

        private string _InsUserMgrApi = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"InsUserMgrApi", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string InsUserMgrApi
        {
            get { return _InsUserMgrApi; }
            set { _InsUserMgrApi = value; }
        }

        private int _MainContractDisplay = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"MainContractDisplay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MainContractDisplay
        {
            get { return _MainContractDisplay; }
            set { _MainContractDisplay = value; }
        }

        private string _ServerTime = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"ServerTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ServerTime
        {
            get { return _ServerTime; }
            set { _ServerTime = value; }
        }

        /// <summary>
        /// Getter-only and readonly, so it is never null: protobuf-net appends received tag 10
        /// entries to this existing list in arrival order, keeps duplicate keys as separate items,
        /// and writes nothing for an empty list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<KeyValue> _ConfigList = new global::System.Collections.Generic.List<KeyValue>();
        [global::ProtoBuf.ProtoMember(10, Name = @"ConfigList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<KeyValue> ConfigList
        {
            get { return _ConfigList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// protobuf-net calls this to reach the store for unknown fields, which is created lazily
        /// only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}

#endregion
