/*
 * A protocol-buffer request with a request number at tag 1 and a user id at tag 2, serialized by
 * protobuf-net. The tag numbers, not the property names, identify fields on the wire, so they must
 * agree with the peer's definition.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using IXROREL.Models;

namespace IXROREL.Models.Trade
{
    /// <summary>
    /// 请求授权码
    /// </summary>
    [ProtoContract(Name = @"ReqAuthCode")]
    [Serializable]
    public class ReqAuthCode : IExtensible
    {
        private int _RequestID;
        [ProtoMember(1, IsRequired = false, Name = @"RequestID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int RequestID
        {
            get { return _RequestID; }
            set { _RequestID = value; }
        }

        private string _UserID;
        [ProtoMember(2, IsRequired = false, Name = @"UserID", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        /// <summary>
        /// Holds fields whose tags this class does not declare, so they survive being read and
        /// written again.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
