/*
 * Declares the contract-data lookup: a load error, a flag for data served from cache, the base
 * exchange list and string-keyed commodity lists, plus queries returning exchanges by market
 * category.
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

        List<RspExchangeField> GetExchangeList_All();
        List<RspExchangeField> GetExchangeList_Stock();
        List<RspExchangeField> GetExchangeList_Future();
        List<RspExchangeField> GetExchangeList_FutureForOutside();
        List<RspExchangeField> GetExchangeList_FutureForInside();
    }
}
