/*
 * Loads exchange, commodity and instrument lists through three chained asynchronous queries. It
 * then filters and thins the instruments, saves them as JSON cache files and publishes the result.
 * LoadDataAsync sets the loading flag and calls FetchDataFromServer, which creates one ContextData
 * and starts the exchange query. Each completion handler appends its rows to that same context and
 * starts the next query, so exchanges, commodities and instruments always arrive in that order.
 * The instrument handler fills in names, writes the cache and calls OnLoadDataCompleted, which
 * sorts, links parents and swaps the context in under a lock. A query error clears the loading
 * flag and ends the chain without raising LoadDataCompleted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IXROREL.IFutureTrade;
using IXROREL.IFutureTrade.Models.Trade;
using IXROREL.IFutureTrade.Models.Enums;
using ML.Common;
using FENDEVEX.Api;

using FENDEVEX.Biz.BaseContract;
using FENDEVEX.Biz.Services;
using FENDEVEX.Core.DependencyInjection;
using FENDEVEX.Hosting;
using FENDEVEX.Model.ViewModel;
using Newtonsoft.Json;
using System.IO;

namespace FENDEVEX.Biz
{
    /// <summary>
    /// 合约服务实现
    /// </summary>
    public class ContractService
    {
        /// <summary>
        /// Guards only reads and writes of m_RspData; the loading flag and the progress counters
        /// are read and written without it.
        /// </summary>
        private object m_DataLock = new object();
        /// <summary>
        /// Holds the last completed context, replaced as a whole by SetRspData; it stays null until
        /// the first load completes.
        /// </summary>
        private ContextData m_RspData;
        /// <summary>
        /// Optional throttle: while it is null, requests are never rejected and query errors are
        /// not recorded.
        /// </summary>
        private ExceptionThrottleRecorder m_ExceptionThrottleRecorder;
        /// <summary>
        /// 返回的合约信息
        /// </summary>
        public IContractData Data
        {
            get
            {
                // Each load builds a new ContextData and swaps the reference here rather than
                // refilling the old object, so a reference taken earlier still points to the
                // previous result.
                lock (this.m_DataLock)
                    return this.m_RspData;
            }
        }

        /// <summary>
        /// 写入数据
        /// </summary>
        /// <param name="data"></param>
        void SetRspData(ContextData data)
        {
            // Called only from OnLoadDataCompleted, after sorting and linking, so the context is
            // published already ordered.
            lock (this.m_DataLock)
                this.m_RspData = data;
        }

        /// <summary>
        /// 指示是否正在加载数据中
        /// </summary>
        private bool m_DataLoading = false;
        /// <summary>
        /// 指示是否正在加载数据中
        /// </summary>
        public bool DataLoading
        {
            // Read without the lock. It is set in LoadDataAsync and cleared on completion, on any
            // query error, and when FetchDataFromServer throws synchronously.
            get { return this.m_DataLoading; }
        }

        /// <summary>
        /// FetchDataFromServer resets these to a total of 3 and an index of 0 for every server
        /// load.
        /// </summary>
        private int m_Progress_TotalCount = 0, m_Progress_CurrentIndex = 0;
        public event EventHandler<LoadDataProgressEventArgs> LoadDataProgress;
        /// <summary>
        /// 加载数据进度信息
        /// </summary>
        public LoadDataProgressEventArgs ProgressInfo { get; private set; }
        /// <summary>
        /// 加载数据进度信息
        /// </summary>
        /// <param name="currentDescription"></param>
        /// <param name="increaseProgress"></param>
        protected void OnLoadDataProgress(string currentDescription, bool increaseProgress = true)
        {
            Log.v($"数据加载进度：{currentDescription}");
            // increaseProgress defaults to true, so each of the four calls in a server load
            // advances the index: 1 for the initial empty description, then 2, 3 and 4 for the
            // exchange, commodity and instrument queries, against a total of 3.
            if (increaseProgress) this.m_Progress_CurrentIndex++;
            // The assignment to ProgressInfo sits inside the event arguments, so ProgressInfo is
            // updated only when the event has a subscriber.
            if (this.LoadDataProgress != null)
                this.LoadDataProgress(
                    this,
                    this.ProgressInfo = new LoadDataProgressEventArgs(
                        this.m_Progress_TotalCount,
                        this.m_Progress_CurrentIndex,
                        currentDescription));
        }

        /// <summary>
        /// Sorts the three lists by ExchangeId, then rebuilds the exchange, commodity, instrument
        /// tree. Child lists are cleared first, so calling this again on the same context adds no
        /// duplicate children. List.Sort is not stable, so entries with equal ExchangeId may change
        /// their relative order.
        /// </summary>
        private void DataSort(ContextData context)
        {
            //按照交易所代码->品种->交易代码 依次升序排序
            context.Exchanges.Sort((x, y) => x.ExchangeId.CompareTo(y.ExchangeId));
            context.Commoditys.Sort((x, y) => x.ExchangeId.CompareTo(y.ExchangeId));
            context.Instruments.Sort((x, y) => x.ExchangeId.CompareTo(y.ExchangeId));

            //重新建立层级关系
            context.Exchanges.ForEach(exec => exec.Commoditys.Clear());
            // A commodity whose ExchangeId matches no exchange gets no Parent or Level and stays
            // outside the tree; if ExchangeIds repeat, Find returns the first match.
            foreach (var c in context.Commoditys)
            {
                var vm_exec = context.Exchanges.Find(exec => exec.ExchangeId == c.ExchangeId);
                if (vm_exec != null)
                {
                    vm_exec.Commoditys.Add(c);
                    c.Parent = vm_exec;
                    // Depth counts from the exchange's own Level, e.g. an exchange at Level 0
                    // gives its commodities Level 1 and their instruments Level 2.
                    c.Level = vm_exec.Level + 1;
                }
            }
            context.Commoditys.ForEach(comm => comm.Instruments.Clear());
            foreach (var i in context.Instruments)
            {
                // Instruments match on both ExchangeId and ProductId, so the same ProductId on two
                // exchanges stays under separate commodities.
                var vm_comm = context.Commoditys.Find(comm => comm.ExchangeId == i.ExchangeId && comm.ProductId == i.ProductId);
                if (vm_comm != null)
                {
                    vm_comm.Instruments.Add(i);
                    i.Parent = vm_comm;
                    i.Level = vm_comm.Level + 1;
                }
            }
        }

        public event EventHandler<LoadDataCompletedEventArgs> LoadDataCompleted;
        /// <summary>
        /// 加载数据完成
        /// </summary>
        /// <param name="context"></param>
        protected void OnLoadDataCompleted(ContextData context, bool dataFromCache = false)
        {
            // Cleared before subscribers run, so a LoadDataCompleted handler can start another
            // LoadDataAsync without hitting the overlap check.
            this.m_DataLoading = false;
            this.TrySetPrimarySerialProperties(context);
            // Sorting and linking finish before the context is published, so Data never exposes an
            // unlinked context.
            this.DataSort(context);
            this.SetRspData(context);
            if (this.LoadDataCompleted != null)
                this.LoadDataCompleted(this, new LoadDataCompletedEventArgs(this.Data));

            Log.v($"合约[{context.VM_Instrument}]数据加载完成{(dataFromCache ? "[缓存]" : "[网络]")}");
        }

        /// <summary>
        /// 在工作线程上执行 
        /// 异步加载数据方法
        /// </summary>
        /// <param name="channelType">通道类型</param>
        /// <param name="pParams">请求参数</param>
        public void LoadDataAsync(
            IXROREL.IFutureTrade.EnumReqChannelType channelType,
            ContractReqParams pParams = null)
        {
            // Rejects overlapping loads: the flag stays true from here until the chain completes
            // or fails, and all loads share the same query handlers.
            if (this.m_DataLoading)
                throw new InvalidOperationException("已经在工作线程上执行异步加载数据请求");
            Log.v($"请求加载合约数据");

            // The throttle check runs before the flag is set, so a rejected request leaves
            // DataLoading false.
            if (this.m_ExceptionThrottleRecorder != null && this.m_ExceptionThrottleRecorder.CheckAcceptable() == false)
            {
                throw new InvalidOperationException($"当前请求被拒绝，时间间隔过短，限制{this.m_ExceptionThrottleRecorder.IntervalInSeconds}秒内不超过{this.m_ExceptionThrottleRecorder.ExceptionCountAllowed}次请求。");
            }

            this.m_DataLoading = true;
            // Only exceptions thrown synchronously while starting the exchange query reach the
            // catch; they clear the flag and end the call. Later failures arrive through the
            // completion handlers instead.
            try
            {
                this.FetchDataFromServer(channelType, pParams);
            }
            catch(Exception err)
            {
                this.m_DataLoading = false;
            }
        }

        /// <summary>
        /// 请求获取服务器数据
        /// </summary>
        /// <param name="channelType"></param>
        /// <param name="pParams"></param>
        void FetchDataFromServer(
            IXROREL.IFutureTrade.EnumReqChannelType channelType,
            ContractReqParams pParams)
        {
            // One context carries the whole chain; each handler gets it back as r.Context.
            // VM_Instrument starts empty and is replaced per product group in the instrument
            // handler.
            var context = new ContextData()
            {
                ChannelType = channelType,
                Exchanges = new List<RspExchangeField>(),
                Commoditys = new List<RspCommodityField>(),
                Instruments = new List<RspInstrumentField>(),
                VM_Exchanges = new List<VM_Exchange>(),
                VM_Instrument = new VM_Instrument()
            };

            this.m_Progress_TotalCount = 3;
            this.m_Progress_CurrentIndex = 0;
            this.OnLoadDataProgress("");

            // Returns as soon as the exchange query starts; the remaining steps run in the
            // completion callbacks.
            this.GetExchangeAsync(context);
        }

        /// <summary>
        /// 执行异步查询交易所信息的请求
        /// </summary>
        void GetExchangeAsync(ContextData context)
        {
            this.OnLoadDataProgress($"查询交易所信息");

            // The handler is removed before it is added, so each completion runs it once.
            Ai.QryExchange.InvokeCompleted -= this.Ai_QryExchange_InvokeCompleted;
            Ai.QryExchange.InvokeCompleted += this.Ai_QryExchange_InvokeCompleted;
            // The context goes in as state and comes back as r.Context, which is how each later
            // step finds the lists filled so far.
            Ai.QryExchange.InvokeAsync(context);
        }
        /// <summary>
        /// 处理异步查询交易所信息的返回结果
        /// </summary>
        /// <param name="r"></param>
        void Ai_QryExchange_InvokeCompleted(InvokeCompletedResult<ReqQryExchangeField, RspExchangeField, ContextData> r)
        {
            // On error the chain stops here: the later queries are not sent, no cache is written
            // and Data keeps the previous context.
            if (r.Error != null)
            {
                this.m_ExceptionThrottleRecorder?.AddNewException(r.Error);
                Log.e(r.Error);
                this.m_DataLoading = false;
                return;
            }
            //返回数据不为空，将结果加入
            foreach (var rspFld in r.ResultData ?? new List<RspExchangeField>())
            {
                // Every exchange row gets a matching view model, so Exchanges and VM_Exchanges
                // keep the same count and order.
                r.Context.Exchanges.Add(rspFld);
                r.Context.VM_Exchanges.Add(new VM_Exchange(rspFld));
            }
            this.GetCommodityAsync(r.Context);
        }

        /// <summary>
        /// 执行异步查询品种信息的请求
        /// </summary>
        void GetCommodityAsync(ContextData context)
        {
            this.OnLoadDataProgress($"查询品种信息");

            Ai.QryCommodity.InvokeCompleted -= this.Ai_QryCommodity_InvokeCompleted;
            Ai.QryCommodity.InvokeCompleted += this.Ai_QryCommodity_InvokeCompleted;
            Ai.QryCommodity.InvokeAsync(context);
        }
        /// <summary>
        /// 处理异步查询品种信息的返回结果
        /// </summary>
        /// <param name="r"></param>
        void Ai_QryCommodity_InvokeCompleted(InvokeCompletedResult<ReqQryCommodityField, RspCommodityField, ContextData> r)
        {
            if (r.Error != null)
            {
                this.m_ExceptionThrottleRecorder?.AddNewException(r.Error);
                Log.e(r.Error);
                this.m_DataLoading = false;
                return;
            }
            // A null ResultData is treated as an empty list; unlike exchanges, commodities get no
            // view models here.
            r.Context.Commoditys.AddRange(r.ResultData ?? new List<RspCommodityField>());
            this.GetInstrumentAsync(r.Context);
        }

        /// <summary>
        /// 执行异步查询合约信息的请求
        /// </summary>
        void GetInstrumentAsync(ContextData context)
        {
            this.OnLoadDataProgress($"查询合约信息");

            Ai.QryInstrument.InvokeCompleted -= this.Ai_GetInstrument_InvokeCompleted;
            Ai.QryInstrument.InvokeCompleted += this.Ai_GetInstrument_InvokeCompleted;
            Ai.QryInstrument.InvokeAsync(context);
        }
        /// <summary>
        /// 处理异步查询合约信息的返回结果
        /// </summary>
        void Ai_GetInstrument_InvokeCompleted(InvokeCompletedResult<ReqQryInstrumentField, RspInstrumentField, ContextData> r)
        {
            if (r.Error != null)
            {
                this.m_ExceptionThrottleRecorder?.AddNewException(r.Error);
                Log.e(r.Error);
                this.m_DataLoading = false;
                return;
            }

            //查询、加载、处理、排序
            r.Context.Instruments.AddRange(r.ResultData ?? new List<RspInstrumentField>());
            // With the ALLType default, the product-type filter below keeps every ProductId.
            string mlCommodityType = this.GetCommodityTypeByAppCfg().ToString();
            // Drops an instrument when any of three tests holds: a product type is set and is not
            // a prefix of ProductId, IsTrading is false, or EndDelivDate is "0", empty or
            // whitespace. For example, with type p, ProductId "pgr" is kept and "cfr" is removed.
            r.Context.Instruments.RemoveAll(p =>
                (mlCommodityType != MLCommodityType.ALLType.ToString() && p.ProductId.StartsWith(mlCommodityType) == false)/*依配置，筛除不需要的期权合约*/
                || p.IsTrading == false /*筛除非流动合约*/
                || p.EndDelivDate == "0" || string.IsNullOrWhiteSpace(p.EndDelivDate)/*筛除已下封合约*/
                );
            // Groups by ProductId and calls SetInstrumentProperties on the first instrument of
            // each group. Each call overwrites context.VM_Instrument, so only the view model built
            // last remains on the context.
            r.Context.Instruments.GroupBy(p => p.ProductId).ToDictionary(
                p => p.Key,
                p => p.ToList()
                ).ToList().ForEach(p => this.SetInstrumentProperties(p.Value.First(), r.Context));//只设置每个品种组的第一个合约
            // Month order matters below: GroupBy keeps source order inside a group, so the
            // positional index filters pick contracts by month rank.
            r.Context.Instruments.Sort((p, q) => p.VM_InstrMonth.CompareTo(q.VM_InstrMonth));

            //针对个别品种组内可进行一步精简，保证品种组内合约数不高于固定值，合约越远月精简幅度越大
            List<IXROREL.IFutureTrade.Models.Trade.RspInstrumentField> addToInstrumentingTrades = new List<IXROREL.IFutureTrade.Models.Trade.RspInstrumentField>();
            // The trading day comes from the first instrument after sorting. If the list is empty
            // or that value is null, no group is processed and the instrument list ends up empty.
            long? tradingDate = r.Context.Instruments.FirstOrDefault()?.NThreeDerived.CurTradingDay;
            if (tradingDate.HasValue)
            {
                // The trading day is stored as a YYYYMMDD integer and is converted to a DateTime
                // for the month distances.
                DateTime curTradingDate = DateTimeStructureUtility.ConvertYYYYMMDDStructIntToDateTime((int)tradingDate.Value);
                // Each product group is thinned in tiers by month distance from the trading day.
                // Each tier picks only from contracts that no earlier tier chose.
                foreach (var group in r.Context.Instruments.OrderBy(p => p.ProductId).GroupBy(p => p.ProductId).ToList())
                {
                    List<IXROREL.IFutureTrade.Models.Trade.RspInstrumentField> eventedList = new List<IXROREL.IFutureTrade.Models.Trade.RspInstrumentField>();

                    // Tier 1 keeps every contract whose DifferenceMonths is at most one.
                    eventedList.AddRange(group
                        .Where(p => DateTimeStructureUtility.DifferenceMonths(p.VM_InstrMonth, curTradingDate) <= 1));

                    // Tier 2 keeps every second remaining contract within three months. The index
                    // counts after the Except and distance filters, so the first match is always
                    // kept. Tier 3 below does the same with every third contract within five
                    // months.
                    eventedList.AddRange(group.Except(eventedList)
                        .Where(p => DateTimeStructureUtility.DifferenceMonths(p.VM_InstrMonth, curTradingDate) <= 3)
                        .Where((p, index) => index % 2 == 0));

                    eventedList.AddRange(group.Except(eventedList)
                        .Where(p => DateTimeStructureUtility.DifferenceMonths(p.VM_InstrMonth, curTradingDate) <= 5)
                        .Where((p, index) => index % 3 == 0));

                    // Tier 4 has no distance limit and keeps every third remaining even-month
                    // contract, e.g. remaining months ordered 8, 10, 12, 2, 4 keep 8 and 2.
                    eventedList.AddRange(group.Except(eventedList)
                        .Where(p => p.VM_InstrMonth.Month % 2 == 0)/*偶数月*/
                        .Where((p, index) => index % 3 == 0));

                    // The cap of 16 limits only the two fill-up tiers below; the four tiers above
                    // add without a limit, so a group can end up with more than 16.
                    int listMax = 16;/*品种组最大合约数*/
                    if (eventedList.Count < listMax)
                    {
                        // Fills with every fourth remaining even-month contract, taking no more
                        // than the free slots; e.g. 10 already chosen leaves room for 6.
                        eventedList.AddRange(group.Except(eventedList)
                            .Where(p => p.VM_InstrMonth.Month % 2 == 0)/*偶数月*/
                            .Where((p, index) => index % 4 == 0)
                            .Take(listMax - eventedList.Count));
                    }

                    if (eventedList.Count < listMax)
                    {
                        // Same fill with odd months, using the count left after the even-month
                        // fill.
                        eventedList.AddRange(group.Except(eventedList)
                            .Where(p => p.VM_InstrMonth.Month % 2 == 1)/*奇数月*/
                            .Where((p, index) => index % 4 == 0)
                            .Take(listMax - eventedList.Count));
                    }

                    addToInstrumentingTrades.AddRange(eventedList);
                }
            }
            // Replaces the whole list, so contracts chosen by no tier are dropped and the result
            // is ordered by ProductId, then by tier.
            r.Context.Instruments.Clear();
            r.Context.Instruments.AddRange(addToInstrumentingTrades);
            

            //根据以上信息补全与交易所或品种相关的部分信息
            foreach (var inst in r.Context.Instruments)
            {
                // Exchange names are copied onto the instrument only when the exchange value is
                // not blank; otherwise the instrument's own value stays.
                var exec = r.Context.Exchanges.FirstOrDefault(e => e.ExchangeId == inst.ExchangeId);
                if (exec != null)
                {
                    if (!string.IsNullOrWhiteSpace(exec.ExchNameShort))
                        inst.ExchNameShort = exec.ExchNameShort;
                    if (!string.IsNullOrWhiteSpace(exec.ExchNameLong))
                        inst.ExchNameLong = exec.ExchNameLong;
                    if (!string.IsNullOrWhiteSpace(exec.ExchSymbol))
                        inst.ExchSymbol = exec.ExchSymbol;
                }
                // The commodity lookup matches ProductId alone and takes the first match, even
                // when the match is on a different exchange.
                var comm = r.Context.Commoditys.FirstOrDefault(c => c.ProductId == inst.ProductId);
                if (comm != null)
                {
                    if (!string.IsNullOrWhiteSpace(comm.CmNameShort))
                        inst.CmNameShort = comm.CmNameShort;
                    if (!string.IsNullOrWhiteSpace(comm.CmNameLong))
                        inst.CmNameLong = comm.CmNameLong;
                    if (!string.IsNullOrWhiteSpace(comm.UnderlyingProductId))
                        inst.UnderlyingProductId = comm.UnderlyingProductId;
                }
            }

            // The cache is written before completion; a write error is logged and loading
            // still completes.
            try
            {
                this.WriteDataToCache(r.Context);
            }
            catch (Exception err)
            {
                Log.e(err);
            }
            // Completion is published even when filtering has left the instrument list empty.
            this.OnLoadDataCompleted(r.Context);
        }

        /// <summary>
        /// 为合约字段对象设置字段属性
        /// </summary>
        /// <param name="rspInstrument"></param>
        /// <param name="context"></param>
        void SetInstrumentProperties(RspInstrumentField rspInstrument, ContextData context)
        {
            VM_Instrument vmInst = new VM_Instrument();
            vmInst.SetProperties(rspInstrument);
            context.VM_Instrument = vmInst;
        }

        /// <summary>
        /// 从缓存获取数据
        /// </summary>
        /// <param name="channelType"></param>
        void FetchDataFromCache(IXROREL.IFutureTrade.EnumReqChannelType channelType)
        {
            // Cache path: no query, no progress events and no loading-flag change before
            // completion. File or JSON errors from ReadDataFromCache propagate and skip
            // completion.
            var context = this.ReadDataFromCache();
            this.OnLoadDataCompleted(context, true);//加载完成
        }

        /// <summary>
        /// 从缓存读取上下文
        /// </summary>
        ContextData ReadDataFromCache()
        {
            #region 数据版本

            // ChannelType and VM_Instrument keep their defaults here, unlike a server load.
            ContextData contextData = new ContextData()
            {
                Exchanges = new List<RspExchangeField>(),
                Commoditys = new List<RspCommodityField>(),
                Instruments = new List<RspInstrumentField>(),
                VM_Exchanges = new List<VM_Exchange>()
            };

            string p_exchanges, p_instruments;
            // The read path does not create the directory, so a missing folder or file makes
            // ReadAllText throw.
            this.GetCacheFileName(out p_exchanges, out p_instruments);
            {
                string exchanges = File.ReadAllText(p_exchanges);
                string instruments = File.ReadAllText(p_instruments);
                // Logs the full JSON text of both files.
                Log.v($"从缓存读取交易所信息内容:{exchanges}");
                Log.v($"从缓存读取合约信息内容:{instruments}");

                // Each file holds one wrapper object whose list carries all entries, in the form
                // WriteDataToCache saves.
                var vm_exchanges = JsonConvert.DeserializeObject<CacheVM_Exchange>(exchanges);
                var vm_instruments = JsonConvert.DeserializeObject<CacheVM_Instrument>(instruments);
                for (int i = 0; i < vm_exchanges.Exchanges.Count; i++)
                {
                    var rspFld = new RspExchangeField();
                    vm_exchanges.Exchanges[i].LoadRspExchangeField(rspFld);
                    contextData.Exchanges.Add(rspFld);

                    var vm_exec = new VM_Exchange(rspFld);
                    contextData.VM_Exchanges.Add(vm_exec);
                }
                for (int i = 0; i < vm_instruments.Instruments.Count; i++)
                {
                    var rspFld = new RspInstrumentField();
                    vm_instruments.Instruments[i].LoadRspInstrumentField(rspFld);
                    contextData.Instruments.Add(rspFld);
                }

                // Commodities are not cached. One is rebuilt for each distinct ProductId from the
                // first instrument that carries it.
                contextData.Commoditys.Clear();
                Dictionary<string, RspCommodityField> commcache = new Dictionary<string, RspCommodityField>();
                foreach (var item in contextData.Instruments)
                    if(commcache.ContainsKey(item.ProductId) == false)
                    {
                        // The placeholder is replaced two lines later; the dictionary only records
                        // which ProductIds are already done.
                        commcache.Add(item.ProductId, new RspCommodityField());
                        var comm = this.CreateCommodityByInstrument(item);
                        commcache[item.ProductId] = comm;
                        contextData.Commoditys.Add(comm);
                    }
                // Four ProductIds get a fixed product class and short name, which override what
                // the instrument template supplied.
                Dictionary<string, IXROREL.IFutureTrade.Models.Enums.MLProductClassType> productClasses = new Dictionary<string, IXROREL.IFutureTrade.Models.Enums.MLProductClassType>()
                {
                    {"pgr",IXROREL.IFutureTrade.Models.Enums.MLProductClassType.FutureOption },
                    {"psr",IXROREL.IFutureTrade.Models.Enums.MLProductClassType.FutureOption },
                    {"pnr",IXROREL.IFutureTrade.Models.Enums.MLProductClassType.FutureOption },
                    {"cfr",IXROREL.IFutureTrade.Models.Enums.MLProductClassType.FutureOption }
                };
                Dictionary<string, string> cmShortNames = new Dictionary<string, string>()
                {
                    {"pgr","白糖期权" },
                    {"psr","棉花期权" },
                    {"pnr","苹果期权" },
                    {"cfr","红枣期权" }
                };
                // Both dictionaries have the same four keys, so the short-name lookup cannot miss
                // once the class lookup has matched.
                foreach (var commd in contextData.Commoditys)
                    if (productClasses.Keys.Contains(commd.ProductId))
                    {
                        commd.ProductClass = productClasses[commd.ProductId].GetIntCode();
                        commd.CmNameShort = cmShortNames[commd.ProductId];
                    }
            }
            #endregion

            return contextData;
        }

        /// <summary>
        /// 保存数据到缓存
        /// </summary>
        /// <param name="contextData"></param>
        void WriteDataToCache(ContextData contextData)
        {
            #region 写到数据缓存

            // Exchanges are saved through a VM_Exchange wrapper, instruments directly from their
            // fields.
            List<CacheVM_Exchange> c_exchanges = new List<CacheVM_Exchange>();
            List<CacheVM_Instrument> c_instruments = new List<CacheVM_Instrument>();

            foreach (var rspFld in contextData.Exchanges)
            {
                var c_exchange = new CacheVM_Exchange();
                c_exchange.SaveRspExchangeFieldProperties(new VM_Exchange(rspFld));
                c_exchanges.Add(c_exchange);
            }
            foreach (var inst in contextData.Instruments)
            {
                // Sets InstrumentType and InstrumentClass on the live instruments of the context.
                // Because the context is published right after this method, the published data
                // carries these values too.
                if (inst.ProductId == "pgr")
                {
                    inst.InstrumentType = 1;
                    inst.InstrumentClass = 0;
                    System.Diagnostics.Trace.WriteLine($"正名了PGR合约{inst.InstrumentId}");
                }
                if (inst.ProductId == "psr")
                {
                    inst.InstrumentType = 1;
                    inst.InstrumentClass = 1;
                    System.Diagnostics.Trace.WriteLine($"正名了PSR合约{inst.InstrumentId}");
                }
                if (inst.ProductId == "pnr")
                {
                    inst.InstrumentType = 1;
                    inst.InstrumentClass = 1;
                    System.Diagnostics.Trace.WriteLine($"正名了PNR合约{inst.InstrumentId}");
                }
                if (inst.ProductId == "cfr")
                {
                    inst.InstrumentType = 1;
                    inst.InstrumentClass = 1;
                    System.Diagnostics.Trace.WriteLine($"正名了CFR合约{inst.InstrumentId}");
                }


                var vm_inst = new CacheVM_Instrument();
                vm_inst.SaveRspInstrumentFieldProperties(inst);
                c_instruments.Add(vm_inst);
            }

            string p_exchanges, p_instruments;
            // The write path creates the udata directory if it is missing.
            this.GetCacheFileName(out p_exchanges, out p_instruments, true);

            // Each file is replaced in full. A failure between the two writes leaves the
            // instrument file absent, which ExistCache then reports as no cache.
            if (File.Exists(p_exchanges)) File.Delete(p_exchanges);
            if (File.Exists(p_instruments)) File.Delete(p_instruments);
            File.WriteAllText(p_exchanges, JsonConvert.SerializeObject(new CacheVM_Exchange() { Exchanges = c_exchanges }));
            File.WriteAllText(p_instruments, JsonConvert.SerializeObject(new CacheVM_Instrument() { Instruments = c_instruments }));

            #endregion

            this.SaveCacheVersion();
        }

        /// <summary>
        /// 将品种信息以一个合约信息的字段作为模板进行生成
        /// </summary>
        /// <param name="instrument"></param>
        /// <returns></returns>
        RspCommodityField CreateCommodityByInstrument(RspInstrumentField instrument)
        {
            // Copies only the identifying and naming fields from the instrument; every other
            // commodity field keeps its default.
            return new RspCommodityField()
            {
                ExchangeId = instrument.ExchangeId,
                ProductId = instrument.ProductId,
                ProductClass = instrument.ProductClass,
                CmNameShort = instrument.CmNameShort,
                CmNameLong = instrument.CmNameLong,
                UnderlyingProductId = instrument.UnderlyingProductId,
            };
        }

        /// <summary>
        /// 检查是否存在合约数据缓存
        /// </summary>
        /// <returns></returns>
        bool ExistCache()
        {
            string p_exchanges, p_instruments;
            this.GetCacheFileName(out p_exchanges, out p_instruments);
            // True only when both files exist; their contents are not checked.
            return File.Exists(p_exchanges) && File.Exists(p_instruments);
        }
        /// <summary>
        /// 保存缓存版本信息
        /// </summary>
        void SaveCacheVersion()
        {

        }

        /// <summary>
        /// 获取存储缓存的目录路径
        /// </summary>
        /// <param name="createDirIfNoExist">如果目录不存在是否重新创建目录</param>
        /// <returns></returns>
        public string GetCachePath_udata(bool createDirIfNoExist = false)
        {
            // Trims a trailing backslash from the base directory so the result has a single
            // separator before udata; the path uses backslashes.
            string path = $"{AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\')}\\udata";
            if (createDirIfNoExist && !Directory.Exists(path))
                Directory.CreateDirectory(path);
            return path;
        }
        /// <summary>
        /// Both cache files sit in udata without an extension. With createDirIfNoExist set, the
        /// directory check runs twice and the second check finds nothing to do.
        /// </summary>
        void GetCacheFileName(out string _p_exchanges, out string _p_instruments, bool createDirIfNoExist = false)
        {
            _p_exchanges = $"{this.GetCachePath_udata(createDirIfNoExist)}\\Exchanges";
            _p_instruments = $"{this.GetCachePath_udata(createDirIfNoExist)}\\Instruments";
        }

        void TrySetPrimarySerialProperties(ContextData contextData)
        {
        }


        /// <summary>
        /// 获取当前选择的交易品种
        /// </summary>
        /// <returns></returns>
        public MLCommodityType GetCommodityTypeByAppCfg()
        {
            // Returns ALLType, meaning no filtering, when the named service does not resolve, when
            // the config key is absent, or when the value matches no enum name.
            var tdApiService = Kit.Cif.ResolveNamed<IDataService>("TdApi.UserService");
            //尝试获取
            if (tdApiService is null)
                return MLCommodityType.ALLType;
            string propKey = "TdApi.UserService.CurrentServer.Addr.ProductType";
            if(Ifx.Config.ContainsKey(propKey) == false)
                return MLCommodityType.ALLType;
            //默认值转换
            string val = Ifx.Config[propKey].ToLower();
            // The value is lower-cased first, so a configured "P" also maps to p; the loop then
            // compares enum names exactly against the lower-cased value.
            if (val == "p")
                return MLCommodityType.p;
            //其他配置值转换
            for(int t = 0; t < (int)MLCommodityType.ALLType; t++)
            {
                // Tries only the numeric values 0 up to one below ALLType; a number with no
                // defined member casts to a name that is just digits and never matches.
                var proType = (MLCommodityType)t;
                if (proType.ToString() == val)
                    return proType;
            }
            return MLCommodityType.ALLType;
        }
    }
}
