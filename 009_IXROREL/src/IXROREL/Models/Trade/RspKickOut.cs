/*
 * Defines a protobuf-net message whose only declared content is the RspBaseInfo header at tag 1.
 * BaseInfo stays null when tag 1 is absent, and any other tags are kept in the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace IXROREL.Models.Trade
{
    [ProtoContract(Name = @"RspKickOut")]
    [Serializable]
    public class RspKickOut : IExtensible
    {
        private RspBaseInfo _BaseInfo;
        [DefaultValue(null)]
        [ProtoMember(1, IsRequired = false, Name = @"BaseInfo", DataFormat = DataFormat.Default)]
        public RspBaseInfo BaseInfo
        {
            get { return _BaseInfo; }
            set { _BaseInfo = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
