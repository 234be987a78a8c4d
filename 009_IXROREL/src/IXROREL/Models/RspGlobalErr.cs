/*
 * Wraps only an RspBaseInfo on field 1, so its error code, message and request id sit two message
 * levels deep. A null BaseInfo serializes to an empty message.
 */
namespace IXROREL.Models
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name="RspGlobalErr")]
    public class RspGlobalErr : IExtensible
    {
        private RspBaseInfo _BaseInfo;
        private IExtension extensionObject;

        [DefaultValue((string) null), ProtoMember(1, IsRequired=false, Name="BaseInfo", DataFormat=DataFormat.Default)]
        public RspBaseInfo BaseInfo
        {
            get
            {
                return this._BaseInfo;
            }
            set
            {
                this._BaseInfo = value;
            }
        }

        /// <summary>
        /// Creates the extension store lazily, and only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
