/*
 * Logout response message with the shared response header at tag 1 and the user id at tag 2.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using IXROREL.Models;

namespace IXROREL.Models.Trade
{
    /// <summary>
    /// 退出交易应答
    /// </summary>
    [ProtoContract(Name = @"RspLoginOut")]
    [Serializable]
    public class RspLoginOut : IExtensible
    {
        /// <summary>
        /// Absent in the payload, this stays null. Fill then reports RequestId 0, blsLast true and
        /// ErrorID 0.
        /// </summary>
        private RspBaseInfo _BaseInfo;
        [ProtoMember(1, IsRequired = false, Name = @"BaseInfo", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public RspBaseInfo BaseInfo
        {
            get { return _BaseInfo; }
            set { _BaseInfo = value; }
        }

        private string _UserID;
        [ProtoMember(2, IsRequired = false, Name = @"UserID", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
