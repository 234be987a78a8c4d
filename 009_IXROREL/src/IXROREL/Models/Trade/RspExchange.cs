/*
 * Defines a protobuf-net message for one exchange: a nested RspBaseInfo header at tag 1, number
 * and name strings at tags 2 and 3, and an integer flag at tag 4. Unknown fields are kept in the
 * extension object for round trips.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace IXROREL.Models.Trade
{
    [ProtoContract(Name = @"RspExchange")]
    [Serializable]
    public class RspExchange : IExtensible
    {
        private RspBaseInfo _BaseInfo;
        [DefaultValue(null)]
        [ProtoMember(1, IsRequired = false, Name = @"BaseInfo", DataFormat = DataFormat.Default)]
        public RspBaseInfo BaseInfo
        {
            get { return _BaseInfo; }
            set { _BaseInfo = value; }
        }
        private string _ExchangeNo;
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"ExchangeNo", DataFormat = DataFormat.Default)]
        public string ExchangeNo
        {
            get { return _ExchangeNo; }
            set { _ExchangeNo = value; }
        }
        private string _ExchangeName;
        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"ExchangeName", DataFormat = DataFormat.Default)]
        public string ExchangeName
        {
            get { return _ExchangeName; }
            set { _ExchangeName = value; }
        }
        /// <summary>
        /// A plain int, not an enum, so any value decodes. A value of 0 is omitted on write, and an
        /// absent tag reads back as 0.
        /// </summary>
        private int _InsideOrOutsideFlag;
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"InsideOrOutsideFlag", DataFormat = DataFormat.TwosComplement)]
        public int InsideOrOutsideFlag
        {
            get { return _InsideOrOutsideFlag; }
            set { _InsideOrOutsideFlag = value; }
        }
        /// <summary>
        /// Same extension store as in RspCurrencyAccount, created only on demand through the
        /// explicit IExtensible member.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
