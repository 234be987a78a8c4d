/*
 * Error detail message with an int code on field 1 and a text on field 2, nested inside
 * RspBaseInfo.ErrInfo. Fields it does not know are retained through the extension object.
 */
namespace IXROREL.Models
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name="RspErrInfo")]
    public class RspErrInfo : IExtensible
    {
        private int _ErrorID;
        private string _ErrorMsg;
        private IExtension extensionObject;

        /// <summary>
        /// An ErrorID of 0 matches the default and is not serialized, so a receiver cannot tell a 0
        /// code from an absent one.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="ErrorID", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int ErrorID
        {
            get
            {
                return this._ErrorID;
            }
            set
            {
                this._ErrorID = value;
            }
        }

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="ErrorMsg", DataFormat=DataFormat.Default)]
        public string ErrorMsg
        {
            get
            {
                return this._ErrorMsg;
            }
            set
            {
                this._ErrorMsg = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
