/*
 * Declares the read-only view of loaded contract data. It exposes the error and cache flag, the
 * raw exchange, commodity and instrument collections, and getters that split exchanges and flatten
 * instruments into stock, futures, outside and inside sets.
 */
using IXROREL.IFutureTrade.Models.Trade;
using System;
using System.Collections.Generic;

namespace FENDEVEX.Biz.BaseContract
{
    public interface IContractData
    {
        Exception Error { get; }
        bool FromCache { get; }

        List<RspExchangeField> Base_ExchangeList { get; }
        Dictionary<string, List<RspCommodityField>> Base_CommodityDic { get; }
        /// <summary>
        /// ContextData rebuilds this dictionary on every read and keys it by product ID rather than
        /// by exchange.
        /// </summary>
        Dictionary<string, List<RspInstrumentField>> Base_InstrumentDic { get; }
        
        List<RspExchangeField> GetExchangeList_All();
        List<RspExchangeField> GetExchangeList_Stock();     
        List<RspExchangeField> GetExchangeList_Future();
        List<RspExchangeField> GetExchangeList_FutureForOutside();
        List<RspExchangeField> GetExchangeList_FutureForInside();

        List<List<RspInstrumentField>> GetGroupedContractList_All();
        List<List<RspInstrumentField>> GetGroupedContractList_Future();
        List<List<RspInstrumentField>> GetGroupedContractList_Stock();


        /// <summary>
        /// ContextData builds a new list on every call of these.
        /// </summary>
        List<RspInstrumentField> GetContractList_All();
        List<RspInstrumentField> GetContractList_Future();
        List<RspInstrumentField> GetContractList_FutureForOutside();
        List<RspInstrumentField> GetContractList_FutureForInside();
        List<RspInstrumentField> GetContractList_Stock();
        List<RspInstrumentField> GetContractList_StockForBasicINDEX();
    }
}
