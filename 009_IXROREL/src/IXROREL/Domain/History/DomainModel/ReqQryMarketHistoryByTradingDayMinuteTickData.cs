/*
 * Protobuf contract that asks for one trading day of an instrument's data. It carries the
 * exchange, instrument, trading day, history and primary-serial flags, commodity code and a string
 * request id as wire fields 1 to 7, and RspMarketHistoryMinuteTickListData answers it. InvokeAsync
 * casts the context back to this class, reads Uri through IMLTcpRequest and passes the object to
 * client.Request. Because RequestID is a string, the reflection step stores the counter as text,
 * so counter 12 yields "12" in field 7, in the interface id and as the ReqDic key. The ProtoMember
 * numbers, not the declaration order, fix the wire layout, so renumbering breaks decoding at the
 * other end.
 */
namespace IXROREL.Domain.History.DomainModel 
{
    using System;
    using global::ProtoBuf;
    using System.ComponentModel;


    /// <summary>
    /// 请求指定日期的历史分时K线数据
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "ReqQryMarketHistoryByTradingDayMinuteTickData")]
    public class ReqQryMarketHistoryByTradingDayMinuteTickData : MLTcpContext<ReqQryMarketHistoryByTradingDayMinuteTickData, RspMarketHistoryMinuteTickListData>, IMLTcpRequest, global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// 交易所名称
        /// </summary>
        private string _ExchangeID;
        /// <summary>
        /// 产品ID(市场代码/合约名称)
        /// </summary>
        private string _InstrumentID;
        /// <summary>
        /// 行情交易日
        /// </summary>
        private string _TradingDay;
        /// <summary>
        /// 是否初始化历史数据
        /// </summary>
        private bool _IsHistory;
        /// <summary>
        /// 是否主连历史数据
        /// </summary>
        private bool _IsPrimarySerial;
        /// <summary>
        /// 商品代码
        /// </summary>
        private string _CommodityNo;
        /// <summary>
        /// 请求ID
        /// </summary>
        private string _RequestID;
        /// <summary>
        /// This stays null until protobuf-net asks GetExtensionObject to create it. From then on it
        /// holds incoming fields with no matching ProtoMember, so they survive a read and rewrite
        /// of the object.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;



        /// <summary>
        /// An explicit implementation with storage separate from the public RequestID.
        /// GetProperty("RequestID") finds only public members, so InvokeAsync must set this one
        /// through a cast, and it does so before the reflection step.
        /// </summary>
        string IMLTcpRequest.RequestID { get; set; }

        /// <summary>
        /// Visible only through IMLTcpRequest, which is how InvokeAsync reads it when sending;
        /// GetUri is given this class as its type argument.
        /// </summary>
        string IMLTcpRequest.Uri { get { return GetUri<ReqQryMarketHistoryByTradingDayMinuteTickData>(); } }

        /// <summary>
        /// 交易所名称
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ExchangeID", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string ExchangeID { get => _ExchangeID; set => _ExchangeID = value; }

        /// <summary>
        /// 产品ID(市场代码/合约名称)
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"InstrumentID", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string InstrumentID { get => _InstrumentID; set => _InstrumentID = value; }

        /// <summary>
        /// 行情交易日
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"TradingDay", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string TradingDay { get => _TradingDay; set => _TradingDay = value; }

        /// <summary>
        /// 是否初始化历史数据
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"IsHistory", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
        public bool IsHistory { get => _IsHistory; set => _IsHistory = value; }

        /// <summary>
        /// 是否主连历史数据
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"IsPrimarySerial", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
        public bool IsPrimarySerial { get => _IsPrimarySerial; set => _IsPrimarySerial = value; }

        /// <summary>
        /// 商品代码
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"CommodityNo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string CommodityNo { get => _CommodityNo; set => _CommodityNo = value; }

        /// <summary>
        /// 请求ID
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"RequestID", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string RequestID { get => _RequestID; set => _RequestID = value; }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="createIfMissing"></param>
        /// <returns></returns>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return  global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
