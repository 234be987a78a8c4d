/*
 * Reference-data query requests for exchanges, commodities and contracts. Each keeps RequestID at
 * tag 1 and adds one more key at the next tag: ExchangeNo at 2, CommodityNo at 3, ContractNo at 4.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using IXROREL.Models;

namespace IXROREL.Models.Trade
{
    /// <summary>
    /// 查询交易所，一行一个应答 RspExchange
    /// </summary>
    [ProtoContract(Name = @"ReqQryExchange")]
    [Serializable]
    public class ReqQryExchange : IExtensible
    {
        private int _RequestID;
        [ProtoMember(1, IsRequired = false, Name = @"RequestID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int RequestID
        {
            get { return _RequestID; }
            set { _RequestID = value; }
        }

        private string _ExchangeNo;
        /// <summary>
        /// Left empty or null, ExchangeNo is not written, and the receiver reads null.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"ExchangeNo", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string ExchangeNo
        {
            get { return _ExchangeNo; }
            set { _ExchangeNo = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 查询品种，一行一个应答 RspCommodity
    /// </summary>
    [ProtoContract(Name = @"ReqQryCommodity")]
    [Serializable]
    public class ReqQryCommodity : IExtensible
    {
        private int _RequestID;
        [ProtoMember(1, IsRequired = false, Name = @"RequestID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int RequestID
        {
            get { return _RequestID; }
            set { _RequestID = value; }
        }

        private string _ExchangeNo;
        [ProtoMember(2, IsRequired = false, Name = @"ExchangeNo", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string ExchangeNo
        {
            get { return _ExchangeNo; }
            set { _ExchangeNo = value; }
        }

        private string _CommodityNo;
        /// <summary>
        /// Tags 1 and 2 match ReqQryExchange. So when CommodityNo is empty, the bytes equal those
        /// of a ReqQryExchange with the same values, and only the Uri separates them.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"CommodityNo", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string CommodityNo
        {
            get { return _CommodityNo; }
            set { _CommodityNo = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 查询合约，一行一个应答 RspContract
    /// </summary>
    [ProtoContract(Name = @"ReqQryContract")]
    [Serializable]
    public class ReqQryContract : IExtensible
    {
        private int _RequestID;
        [ProtoMember(1, IsRequired = false, Name = @"RequestID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int RequestID
        {
            get { return _RequestID; }
            set { _RequestID = value; }
        }

        private string _ExchangeNo;
        [ProtoMember(2, IsRequired = false, Name = @"ExchangeNo", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string ExchangeNo
        {
            get { return _ExchangeNo; }
            set { _ExchangeNo = value; }
        }

        private string _CommodityNo;
        [ProtoMember(3, IsRequired = false, Name = @"CommodityNo", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string CommodityNo
        {
            get { return _CommodityNo; }
            set { _CommodityNo = value; }
        }

        private string _ContractNo;
        /// <summary>
        /// MLFieldConverter.To&lt;ReqQryContract&gt;(commodityRequest) copies RequestID, ExchangeNo
        /// and CommodityNo, and leaves ContractNo null.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"ContractNo", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string ContractNo
        {
            get { return _ContractNo; }
            set { _ContractNo = value; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Keeps any tags beyond those declared here for a round trip.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
