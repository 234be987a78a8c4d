/*
 * Carries one currency record as a protobuf-net message with five tagged fields plus a store for
 * fields it does not recognise. The constructor sets the auto-properties to the values their
 * DefaultValue attributes name. A new instance therefore writes none of them, and a message
 * missing them reads back as empty strings and a null BaseInfo.
 */
namespace IXROREL.Models.Trade
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    [Serializable, ProtoContract(Name="RspCurrency")]
    public class RspCurrency : IExtensible
    {
        private IExtension extensionObject;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RspCurrency()
        {
            BaseInfo = null;
            CurrencyNo = "";
            CurrencyName = "";
        }

        /// <summary>
        /// IsBasicCurrency is declared first but uses tag 5, because only the tag numbers decide
        /// the wire layout.
        /// </summary>
        [DefaultValue(false), ProtoMember(5, IsRequired=false, DataFormat=DataFormat.Default, Name="IsBasicCurrency")]
        public bool IsBasicCurrency { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        [ProtoMember(1, IsRequired=false, DataFormat=DataFormat.Default, Name="BaseInfo"), DefaultValue((string) null)]
        public RspBaseInfo BaseInfo { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        [DefaultValue(""), ProtoMember(2, IsRequired=false, DataFormat=DataFormat.Default, Name="CurrencyNo")]
        public string CurrencyNo { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        [DefaultValue(""), ProtoMember(3, IsRequired=false, DataFormat=DataFormat.Default, Name="CurrencyName")]
        public string CurrencyName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// A TradeRate of 0.0 is the default and is not written, so on receipt zero and unset
        /// cannot be told apart.
        /// </summary>
        [DefaultValue(0.0), ProtoMember(4, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="TradeRate")]
        public double TradeRate { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Creates the store for unrecognised fields only when createIfMissing is true.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
