/*
 * Carries a cache version number as a protobuf-net message, along with the cache it applies to,
 * the shared response info and an optional delay. Each property maps to a fixed wire tag. A value
 * equal to its declared default is left off the wire when written, so a reader sees a missing tag
 * as that field's initial value.
 */
using System;
using ProtoBuf;
using IXROREL;
using IXROREL.Models.Trade;
using IXROREL.Models;
namespace IXROREL.Models.Trade
{
    /// <summary>
    /// 返回数据版本信息
    /// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"RtnCacheVersion")]
	[global::System.Serializable]
    public class RtnCacheVersion : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1, written as a varint. A version of 0 matches the default and is not sent.
        /// </summary>
        private long _Version;
        /// <summary>
        /// 版本号
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long Version
        {
            get { return _Version; }
            set { _Version= value; }
        }

        /// <summary>
        /// Tag 2. A value equal to CacheType.MarketData is skipped on write. Because the field has
        /// no initializer, a new instance read without tag 2 holds default(CacheType).
        /// </summary>
        private CacheType _CacheType;
        /// <summary>
        /// 版本缓存类型
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"CacheType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(CacheType.MarketData)]
        public CacheType CacheType
        {
            get { return _CacheType; }
            set { _CacheType= value; }
        }


        /// <summary>
        /// Tag 3, a nested message. A null reference is not written, and an absent tag reads back
        /// as null.
        /// </summary>
        private RspBaseInfo _BaseInfo;
        /// <summary>
        /// 基础参数
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"BaseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(RspBaseInfo))]
        public RspBaseInfo BaseInfo
        {
            get { return _BaseInfo; }
            set { _BaseInfo= value; }
        }


        /// <summary>
        /// Tag 4. Zero is omitted on write, so zero and absent cannot be told apart.
        /// </summary>
        private int _DelaySeconds;
        /// <summary>
        /// 延时时间（如果有的话）
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"DelaySeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int DelaySeconds
        {
            get { return _DelaySeconds; }
            set { _DelaySeconds= value; }
        }

        /// <summary>
        /// Holds tags this class does not declare, so they survive a read followed by a re-write.
        /// Extensible creates it lazily, and only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
