/*
 * Holds the results of a contract-list request (an exchange list and a dictionary of commodity
 * lists keyed by exchange code) and serves them to callers through the explicitly implemented
 * IContractData. Loaders fill the two live collections returned by Rsp_ExchangeList and
 * Rsp_CommodityDic, and set RspError and RspFromCache, before readers use the interface. Exchange
 * getters split the exchange list by the codes "SSE" and "SZSE", then by whether the ID contains
 * an underscore, and cache each split in a field on first call. Contract getters apply matching
 * filters to the dictionary keys on every call and flatten each commodity's instrument list into a
 * new list.
 */
using IXROREL.IFutureTrade;
using IXROREL.IFutureTrade.Models.Trade;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace FENDEVEX.Biz.BaseContract
{
    /// <summary>
    /// 用于请求中间存储数据
    /// </summary>
    public class ContextData : IContractData
    {
        /// <summary>
        /// Cache for the entries of m_ExchangeList whose ExchangeID is "SSE" or "SZSE". It is null
        /// until GetExchangeList_Stock first runs, then holds a list, possibly empty, which is kept
        /// from then on.
        /// </summary>
        private List<RspExchangeField> m_ExchangeList_Stock;//上海证券/深圳证券
        /// <summary>
        /// Cache of every exchange whose ID is neither "SSE" nor "SZSE". GetExchangeList_Future
        /// fills it, and so does a request for either futures sub-split.
        /// </summary>
        private List<RspExchangeField> m_ExchangeList_Future;//外盘+内盘
        /// <summary>
        /// Cache of the futures exchanges whose ID contains an underscore.
        /// </summary>
        private List<RspExchangeField> m_ExchangeList_FutureForOutside;//外盘
        /// <summary>
        /// Cache of the futures exchanges whose ID is empty or has no underscore.
        /// </summary>
        private List<RspExchangeField> m_ExchangeList_FutureForInside;//内盘

        #region 请求参数
        /// <summary>
        /// Request parameters stored alongside the results; nothing in this class reads them.
        /// </summary>
        internal string Params_CurrentUserID { get; set; }
        internal EnumReqChannelType Params_ChannelType { get; set; }
        #endregion


        #region IEnumerator
        /// <summary>
        /// The attribute hides this from debugger variable windows, as it does the other marked
        /// members; the class only stores the value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal IEnumerator<RspExchangeField> Params_ExchangeEnumeator { get; set; }
        #endregion


        #region 合约列表请求结果
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly List<RspExchangeField> m_ExchangeList = new List<RspExchangeField>();
        /// <summary>
        /// Returns the live list, not a copy, so loaders add the exchange results to it directly.
        /// Split caches built before those additions do not see them.
        /// </summary>
        public List<RspExchangeField> Rsp_ExchangeList
        {
            get { return this.m_ExchangeList; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly Dictionary<string, List<RspCommodityField>> m_CommodityDic = new Dictionary<string, List<RspCommodityField>>();
        /// <summary>
        /// The live dictionary. Contract getters compare its keys with exchange codes such as
        /// "SSE", and each commodity's RspInstrumentList supplies the instruments.
        /// </summary>
        public Dictionary<string, List<RspCommodityField>> Rsp_CommodityDic
        {
            get
            {
                return m_CommodityDic;
            }
        }

        /// <summary>
        /// A new dictionary is built on every read: one list per distinct ProductID holding
        /// that product's instruments. Writes to it are lost.
        /// </summary>
        public Dictionary<string, List<RspInstrumentField>> Rsp_InstrumentDic
        {
            get
            {
                Dictionary<string, List<RspInstrumentField>> value = new Dictionary<string, List<RspInstrumentField>>();
                // Groups by ProductID across all keys, so commodities sharing a ProductID under
                // two exchange keys merge into one list. A commodity with a null instrument list
                // still gets an empty entry.
                foreach (List<RspCommodityField> cMList in this.m_CommodityDic.Values)
                {
                    foreach (RspCommodityField cM in cMList)
                    {
                        if (!value.ContainsKey(cM.ProductID))
                        {
                            value.Add(cM.ProductID, new List<RspInstrumentField>());
                        }
                        if (cM.RspInstrumentList != null)
                            value[cM.ProductID].AddRange(cM.RspInstrumentList);
                    }
                }
                return value;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Exception RspError { get; set; }
        #endregion





        #region IContractData接口实现

        /// <summary>
        /// Defaults to true, so FromCache reports true unless the loader sets it to false.
        /// </summary>
        internal bool RspFromCache { get; set; } = true;

        /// <summary>
        /// The interface members are explicit, so callers reach them only through an IContractData
        /// reference.
        /// </summary>
        Exception IContractData.Error
        {
            get { return RspError; }
        }

        bool IContractData.FromCache
        {
            get { return RspFromCache; }
        }

        List<RspExchangeField> IContractData.Base_ExchangeList
        {
            get { return this.m_ExchangeList; }
        }

        Dictionary<string, List<RspCommodityField>> IContractData.Base_CommodityDic
        {
            get
            {
                return m_CommodityDic;
            }
        }

        /// <summary>
        /// Goes through Rsp_InstrumentDic, so each read builds a fresh dictionary.
        /// </summary>
        Dictionary<string, List<RspInstrumentField>> IContractData.Base_InstrumentDic
        {
            get
            {
                return Rsp_InstrumentDic;
            }
        }



        /// <summary>
        /// 获取所有交易所
        /// </summary>
        /// <returns></returns>
        List<RspExchangeField> IContractData.GetExchangeList_All()
        {
            // Uses the cached split lists when present; otherwise splits the exchange list
            // directly without caching.
            List<RspExchangeField> exList = new List<RspExchangeField>();
            // Worked split: IDs "SSE", "X_Y" and "DCE" give stockList [SSE] and futureList [X_Y,
            // DCE]. The result lists stock exchanges first and keeps each group's original order.
            List<RspExchangeField> stockList = m_ExchangeList_Stock ?? this.m_ExchangeList.FindAll(p => p.ExchangeID == "SSE" || p.ExchangeID == "SZSE");
            List<RspExchangeField> futureList = m_ExchangeList_Future ?? this.m_ExchangeList.FindAll(p => p.ExchangeID != "SSE" && p.ExchangeID != "SZSE");
            if (stockList != null && stockList.Count > 0)
                exList.AddRange(stockList);

            if (futureList != null && futureList.Count > 0)
                exList.AddRange(futureList);

            return exList;
        }

        /// <summary>
        /// 获取所有证券交易所
        /// </summary>
        /// <returns></returns>
        List<RspExchangeField> IContractData.GetExchangeList_Stock()
        {
            // Once set, the cache is returned as is, even an empty list built before
            // m_ExchangeList was filled, so call this only after the exchange results are loaded.
            if (m_ExchangeList_Stock != null) return m_ExchangeList_Stock;
            m_ExchangeList_Stock = new List<RspExchangeField>();

            if (this.m_ExchangeList == null || this.m_ExchangeList.Count <= 0) return m_ExchangeList_Stock;

            m_ExchangeList_Stock = this.m_ExchangeList.FindAll(p => p.ExchangeID == "SSE" || p.ExchangeID == "SZSE");
            return m_ExchangeList_Stock;
        }

        /// <summary>
        /// 获取所有期货交易所
        /// </summary>
        /// <returns></returns>
        List<RspExchangeField> IContractData.GetExchangeList_Future()
        {
            if (m_ExchangeList_Future != null) return m_ExchangeList_Future;
            m_ExchangeList_Future = new List<RspExchangeField>();

            if (this.m_ExchangeList == null || this.m_ExchangeList.Count <= 0)
            {
                return m_ExchangeList_Future;
            }

            m_ExchangeList_Future = this.m_ExchangeList.FindAll(p => p.ExchangeID != "SSE" && p.ExchangeID != "SZSE");

            return m_ExchangeList_Future;
        }


        /// <summary>
        /// 获取所有外盘期货交易所
        /// </summary>
        /// <returns></returns>
        List<RspExchangeField> IContractData.GetExchangeList_FutureForOutside()
        {
            if (m_ExchangeList_FutureForOutside != null) return m_ExchangeList_FutureForOutside;
            m_ExchangeList_FutureForOutside = new List<RspExchangeField>();

            if (this.m_ExchangeList == null || this.m_ExchangeList.Count <= 0)
            {
                return m_ExchangeList_FutureForOutside;
            }

            // Calling through the interface also fills m_ExchangeList_Future as a side effect when
            // it is not yet cached.
            var list = ((IContractData)this).GetExchangeList_Future();
            if (list == null || list.Count <= 0) return m_ExchangeList_FutureForOutside;

            // With futures [X_Y, DCE] this keeps [X_Y]. A null or empty ID is left out here and
            // goes to the inside list, so the two sub-splits together cover the whole futures
            // list.
            m_ExchangeList_FutureForOutside = list.FindAll(p => !string.IsNullOrEmpty(p.ExchangeID) && p.ExchangeID.Contains("_"));
            return m_ExchangeList_FutureForOutside;
        }


        /// <summary>
        /// 获取所有内盘期货交易所
        /// </summary>
        /// <returns></returns>
        List<RspExchangeField> IContractData.GetExchangeList_FutureForInside()
        {
            if (m_ExchangeList_FutureForInside != null) return m_ExchangeList_FutureForInside;
            m_ExchangeList_FutureForInside = new List<RspExchangeField>();
            if (this.m_ExchangeList == null || this.m_ExchangeList.Count <= 0)
            {
                return m_ExchangeList_FutureForInside;
            }

            // Same chain as the outside split; both sub-splits share the futures cache.
            var list = ((IContractData)this).GetExchangeList_Future();
            if (list == null || list.Count <= 0) return m_ExchangeList_FutureForInside;

            m_ExchangeList_FutureForInside = list.FindAll(p => string.IsNullOrEmpty(p.ExchangeID) || !p.ExchangeID.Contains("_"));
            return m_ExchangeList_FutureForInside;
        }


        /// <summary>
        /// 获取合约列表
        /// </summary>
        /// <returns></returns>
        List<List<RspInstrumentField>> IContractData.GetGroupedContractList_All()
        {
            return null;
        }

        List<List<RspInstrumentField>> IContractData.GetGroupedContractList_Future()
        {
            return null;
        }

        List<List<RspInstrumentField>> IContractData.GetGroupedContractList_Stock()
        {
            return null;
        }

        List<RspInstrumentField> IContractData.GetContractList_All()
        {
            // Each contract getter walks the dictionary again on every call, with no caching, and
            // returns a new list. Null or empty commodity lists and instrument lists are skipped
            // rather than raising errors.
            List<RspInstrumentField> contractList = new List<RspInstrumentField>();
            if (m_CommodityDic == null || m_CommodityDic.Count <= 0)
                return contractList;

            foreach (var item in m_CommodityDic)
            {
                if (item.Value == null || item.Value.Count <= 0) continue;

                foreach (var citem in item.Value)
                {
                    List<RspInstrumentField> cList = citem.RspInstrumentList;
                    if (cList == null || cList.Count <= 0) continue;
                    contractList.AddRange(cList);
                }
            }

            return contractList;
        }

        List<RspInstrumentField> IContractData.GetContractList_Future()
        {
            List<RspInstrumentField> contractList = new List<RspInstrumentField>();
            if (m_CommodityDic == null || m_CommodityDic.Count <= 0)
                return contractList;

            foreach (var item in m_CommodityDic)
            {
                if (item.Value == null || item.Value.Count <= 0) continue;
                
                //期货以外盘期货交易为准；排除内盘交易所
                if (item.Key != "DCE" && item.Key != "CFFEX" && item.Key != "SHFE" && item.Key != "CZCE" && item.Key != "GFEX" && item.Key != "INE" && item.Key != "SSE" && item.Key != "SZSE")
                {
                    // Keys outside a fixed list of eight codes pass, so this set follows a code
                    // list rather than the underscore rule of GetContractList_FutureForOutside. A
                    // key without an underscore that is missing from the list appears both here
                    // and in the inside list.
                    foreach (var citem in item.Value)
                    {
                        List<RspInstrumentField> contrList = citem.RspInstrumentList;
                        if (contrList == null || contrList.Count <= 0) continue;
                        contractList.AddRange(contrList);
                    }
                }
            }
            return contractList;
        }

        List<RspInstrumentField> IContractData.GetContractList_FutureForOutside()
        {
            List<RspInstrumentField> contractList = new List<RspInstrumentField>();
            if (m_CommodityDic == null || m_CommodityDic.Count <= 0)
                return contractList;

            foreach (var item in m_CommodityDic)
            {
                if (item.Value == null || item.Value.Count <= 0) continue;
                // Takes only keys that contain an underscore, the same rule
                // GetExchangeList_FutureForOutside applies to exchange IDs.
                if (!string.IsNullOrEmpty(item.Key))
                {
                    if (item.Key.Contains("_"))
                    {
                        foreach (var citem in item.Value)
                        {
                            List<RspInstrumentField> contrList = citem.RspInstrumentList;
                            if (contrList == null || contrList.Count <= 0) continue;
                            contractList.AddRange(contrList);
                        }
                    }
                }
            }

            return contractList;
        }

        List<RspInstrumentField> IContractData.GetContractList_FutureForInside()
        {
            List<RspInstrumentField> contractList = new List<RspInstrumentField>();
            if (m_CommodityDic == null || m_CommodityDic.Count <= 0)
                return contractList;

            foreach (var item in m_CommodityDic)
            {
                if (item.Value == null || item.Value.Count <= 0) continue;

                // Keeps keys with no underscore, other than "SSE" and "SZSE"; an empty-string key
                // counts as inside.
                if ((string.IsNullOrEmpty(item.Key) || !item.Key.Contains("_")) && item.Key != "SSE" && item.Key != "SZSE")
                {
                    foreach (var citem in item.Value)
                    {
                        List<RspInstrumentField> contrList = citem.RspInstrumentList;
                        if (contrList == null || contrList.Count <= 0) continue;
                        contractList.AddRange(contrList);
                    }
                }
            }

            return contractList;
        }

        List<RspInstrumentField> IContractData.GetContractList_Stock()
        {
            List<RspInstrumentField> scontractList = new List<RspInstrumentField>();
            if (m_CommodityDic == null || m_CommodityDic.Count <= 0)
                return scontractList;

            foreach (var item in m_CommodityDic)
            {
                if (item.Value == null || item.Value.Count <= 0) continue;

                // Matches the two stock codes exactly, so the stock contracts are the instruments
                // held under these two keys.
                if (item.Key == "SSE" || item.Key == "SZSE")
                {
                    foreach (var citem in item.Value)
                    {
                        List<RspInstrumentField> contrList = citem.RspInstrumentList;
                        if (contrList == null || contrList.Count <= 0) continue;
                        scontractList.AddRange(contrList);
                    }
                }
            }

            return scontractList;
        }

        List<RspInstrumentField> IContractData.GetContractList_StockForBasicINDEX()
        {
            List<RspInstrumentField> indexcontractList = new List<RspInstrumentField>();
            if (m_CommodityDic == null || m_CommodityDic.Count <= 0)
                return indexcontractList;

            foreach (var item in m_CommodityDic)
            {
                if (item.Value == null || item.Value.Count <= 0) continue;

                if (item.Key == "SSE" || item.Key == "SZSE")
                {
                    foreach (var citem in item.Value)
                    {
                        List<RspInstrumentField> contrList = citem.RspInstrumentList;
                        if (contrList == null || contrList.Count <= 0) continue;
                        // Keeps only instruments whose ProductClass is Index; commodities left
                        // with none are skipped.
                        contrList = contrList.FindAll(p => p.ProductClass == EnumProductClassType.Index);
                        if (contrList == null || contrList.Count <= 0) continue;
                        indexcontractList.AddRange(contrList);
                    }
                }
            }

            return indexcontractList;
        }

        #endregion
    }
}
