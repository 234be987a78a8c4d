/*
 * A paged notice query request and its response. The request carries page size, page number and a
 * read-state filter. The response carries the shared header, a total count and a repeated Notices
 * field.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using IXROREL.Models;

namespace IXROREL.Models.Trade
{
    /// <summary>
    /// 分页查询公告；NoticeType 0 全部 1 未读 2 已读
    /// </summary>
    [ProtoContract(Name = @"ReqQryNoticesList")]
    [Serializable]
    public class ReqQryNoticesList : IExtensible
    {
        private int _RequestID;
        [ProtoMember(1, IsRequired = false, Name = @"RequestID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int RequestID
        {
            get { return _RequestID; }
            set { _RequestID = value; }
        }

        private string _UserCode;
        [ProtoMember(2, IsRequired = false, Name = @"UserCode", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string UserCode
        {
            get { return _UserCode; }
            set { _UserCode = value; }
        }

        private int _PageSize;
        /// <summary>
        /// A PageSize or PageNo of 0 is left off the wire and decodes as 0.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"PageSize", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int PageSize
        {
            get { return _PageSize; }
            set { _PageSize = value; }
        }

        private int _PageNo;
        [ProtoMember(4, IsRequired = false, Name = @"PageNo", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int PageNo
        {
            get { return _PageNo; }
            set { _PageNo = value; }
        }

        private int _NoticeType;
        /// <summary>
        /// 0, meaning all, is the [DefaultValue] and is not written, so "all" and "not set" reach
        /// the receiver the same way.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"NoticeType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int NoticeType
        {
            get { return _NoticeType; }
            set { _NoticeType = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 公告列表应答
    /// </summary>
    [ProtoContract(Name = @"RspQryNoticesList")]
    [Serializable]
    public class RspQryNoticesList : IExtensible
    {
        private RspBaseInfo _BaseInfo;
        [ProtoMember(1, IsRequired = false, Name = @"BaseInfo", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public RspBaseInfo BaseInfo
        {
            get { return _BaseInfo; }
            set { _BaseInfo = value; }
        }

        private int _TotalCount;
        /// <summary>
        /// An independent count; nothing here ties it to Notices.Count.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"TotalCount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int TotalCount
        {
            get { return _TotalCount; }
            set { _TotalCount = value; }
        }

        /// <summary>
        /// The list is created once and has no setter. protobuf-net adds decoded rows to this
        /// instance. MLFieldConverter.Map skips the property because it cannot be written, so a
        /// mapped target gets no rows from it.
        /// </summary>
        private readonly List<RspNotices> _Notices = new List<RspNotices>();
        /// <summary>
        /// A repeated field with no default: an empty list writes nothing.
        /// </summary>
        [ProtoMember(3, Name = @"Notices", DataFormat = DataFormat.Default)]
        public List<RspNotices> Notices
        {
            get { return _Notices; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
