/*
 * Holds per-product market data in memory, keyed by exchange ID plus instrument ID with the last
 * four characters cut off, and saves it to or loads it from a JSON file. Each MarketData entry
 * keeps the latest depth quote and a growing buffer of filled records for one product. The cache
 * also keeps a registry of data services keyed by type, and a set of change observers. BroadChange
 * runs on the thread pool: it snapshots the observers and hands each one a BroadChangeObj through
 * that observer's own handler, whose callback calls Raise. Serialize sets UserDataPath, so
 * Deserialize reads back the file that Serialize last wrote.
 */
using ML.Common;
using IXROREL.IFutureTrade;
using IXROREL.IFutureTrade.Models.Market;
using IXROREL.IFutureTrade.Models.Trade;
using IXROREL.TcpClient.ClientState;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace FENDEVEX.Biz.Services
{
    /// <summary>
    /// One product's cache entry: each new depth quote replaces the previous one, while filled
    /// records are appended in the order they arrive.
    /// </summary>
    public class MarketData
    {
        // The buffer and its counts are written to the cache file, so a reloaded entry keeps its
        // filled records.
        [JsonProperty] private RspShFilledData[] _filledDatas;
        /// <summary>
        /// _length is the buffer's capacity, and _index is the count of records added so far, which
        /// is also the next free slot.
        /// </summary>
        [JsonProperty] private int _length;
        [JsonProperty] private int _index;
        public MarketData()
        {
            _filledDatas = new RspShFilledData[500]; //500 should larger than the filled data count in a day.
            _length = _filledDatas.Length;
            _index = 0;
        }
        public RspDepthData DepthData { get; set; }
        /// <summary>
        /// Returns the whole buffer, so every slot at or past the count of added records is null;
        /// the buffer is saved through the private field, not through this property.
        /// </summary>
        [JsonIgnore]
        public RspShFilledData[] FilledDatas
        {
            get { return _filledDatas; }
        }
        public void Add(RspShFilledData d)
        {
            // When the buffer is full, the capacity grows by 500 and the new size is stored in
            // _length in the same step: the 501st record resizes 500 slots to 1000 and lands in
            // slot 500.
            if (_index >= _length)
                Array.Resize(ref _filledDatas, _length = _length + 500);
            _filledDatas[_index] = d;
            _index++;
        }

        /// <summary>
        /// Nulls every slot but keeps the capacity reached so far, and leaves DepthData unchanged.
        /// </summary>
        public void Clear()
        {
            for (int i = 0; i < _length; i++)
            {
                _filledDatas[i] = null;
            }
            _index = 0;
        }
    }

    public class ItlFutureDataCacheServiceImpl : IInternationalFutureDataCache, IDataService
    {
        Dictionary<Type, IDataService> _allservice;
        /// <summary>
        /// Maps each registered observer to the handler that delivers its notifications; the
        /// dictionary itself is the lock for every read and write of it.
        /// </summary>
        Dictionary<IDataSourceChangedObserver, ResponseAsyncHandler<BroadChangeObj>> m_ObUsersDic = null;



        private List<RspExchangeField> _exchanges;
        private Dictionary<String, MarketData> _marketdata;

        private object lockmark = new object();
        private object lockexchange = new object();
        private object lockinstrument = new object();

        private System.Threading.Timer _timer;
        private int _period = 2000;

        /// <summary>
        /// These locks are exposed so that the market data service locks on the same objects when
        /// it adds entries and exchanges.
        /// </summary>
        internal object Marketlock { get { return lockmark; } }
        internal object Exchangelock { get { return lockexchange; } }
        internal object Instrumentlock { get { return lockinstrument; } }


        public ItlFutureDataCacheServiceImpl()
        {
            _marketdata = new Dictionary<String, MarketData>();
            _exchanges = new List<RspExchangeField>();
            _allservice = new Dictionary<Type, IDataService>();
            m_ObUsersDic = new Dictionary<IDataSourceChangedObserver, ResponseAsyncHandler<BroadChangeObj>>();

        }

        private void SaveDataCallBack(object state)
        {
        }

        public string UserDataPath { get; set; }

        public List<RspExchangeField> ExchangeIds { get { return _exchanges; } }

        private int _ii;
        public Dictionary<String, List<RspInstrumentField>> Instruments
        {
            get
            {
                _ii++;
                return null;
            }
        }

        public Dictionary<String, MarketData> MarketDatas => _marketdata;

        public MarketData GetLastMarketData(string exchangeID, string instrumentID)
        {
                if (_marketdata == null)
                    return null;
                var key = exchangeID + instrumentID;
                // The key is cut the same way as when entries are added: exchange "AB" with
                // instrument "cu1709" gives "ABcu1709", then "ABcu". The combined string must hold
                // at least four characters.
                key = key.Substring(0,key.Length-4); //c1709 to c,cs1709 to cs,cu1709 to cu  ..
                if (_marketdata.TryGetValue(key, out MarketData value))
                    return value;
                else return null;
        }

        /// <summary>
        /// Replaces the whole dictionary with the file's contents, so entries added since the last
        /// save are dropped. A missing file throws instead of leaving the cache empty.
        /// </summary>
        public void Deserialize()
        {
            var fileInfo = new FileInfo(UserDataPath);
            if (fileInfo.Exists == false) throw new FileNotFoundException(UserDataPath);
            var fileText = File.ReadAllText(UserDataPath, Encoding.UTF8);
            lock (lockinstrument)
            {
                _marketdata = JsonConvert.DeserializeObject<Dictionary<String, MarketData>>(fileText);
            }
        }

        /// <summary>
        /// Writes to MarketData.json under udata/MarketData in the application's base directory and
        /// creates the folder on first use. The JSON text is built under the lock, and the file is
        /// written after the lock is released.
        /// </summary>
        public void Serialize()
        {
            string fPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "udata", "MarketData");

            if (Directory.Exists(fPath) == false)
            {
                Directory.CreateDirectory(fPath);
            }
            UserDataPath = Path.Combine(fPath, "MarketData.json");
            string fileText;
            lock (lockinstrument)
            {
                fileText = JsonConvert.SerializeObject(_marketdata);
            }
            System.IO.File.WriteAllText(UserDataPath, fileText);
        }

        /// <summary>
        /// Runs every registered data service again, e.g. after the subscriptions changed.
        /// </summary>
        public void Execute()
        {
            // The values are copied first, so a service that registers another service during its
            // Execute does not break the loop.
            foreach (var service in new List<IDataService>(_allservice.Values))
                service.Execute();
        }

        /// <summary>
        /// This cache keeps no values read from the user's config files, so a rewritten file
        /// leaves nothing here to reload.
        /// </summary>
        public void InitFileCacheValue(string fileName)
        {
        }

        /// <summary>
        /// An observer that is already registered is ignored, so each observer is notified once
        /// per change, in order, on its own handler thread.
        /// </summary>
        public void RegisterObserver(IDataSourceChangedObserver observer)
        {
            lock (m_ObUsersDic)
            {
                if (!m_ObUsersDic.ContainsKey(observer))
                    m_ObUsersDic.Add(observer, new ResponseAsyncHandler<BroadChangeObj>(o => o.Raise()));
            }
        }

        public void UnRegisterObserver(IDataSourceChangedObserver observer)
        {
            lock (m_ObUsersDic)
            {
                // The handler is closed before the observer is removed; an observer that was never
                // registered is ignored.
                if (m_ObUsersDic.TryGetValue(observer, out var handler))
                    handler.Close();
                m_ObUsersDic.Remove(observer);
            }
        }

        public T GetDataService<T>() where T : IDataService
        {
            Type t = typeof(T);
            // A type that was never registered gives the default value (null for reference types).
            // A service registered under T that is not a T makes the cast throw.
            if (_allservice.TryGetValue(t, out IDataService s) == false)
                return default(T);
            return (T)s;
        }

        public void RegisterDataService<TType, TInstance>(TInstance service) where TInstance : IDataService
        {
            Type t = typeof(TType);
            // The service is stored under TType, which is the type GetDataService must be asked
            // for. Registering the same TType twice throws from Dictionary.Add.
            _allservice.Add(t, service);
        }

        public void BroadChange(DataSourceChangeType type, object obj = null)
        {
            // Returns at once. A thread-pool thread copies the observer list under the lock, then
            // builds one BroadChangeObj per observer, each carrying the same change type and
            // payload.
            ThreadPool.QueueUserWorkItem(q =>
            {
                List<IDataSourceChangedObserver> observers;
                lock (m_ObUsersDic)
                    observers = new List<IDataSourceChangedObserver>(m_ObUsersDic.Keys);
                foreach (var v in observers)
                {
                    var chObj = new BroadChangeObj(v, type, obj);
                    BroadChange(chObj);
                }
            });
        }

        private void BroadChange(BroadChangeObj bcObj)
        {
            ResponseAsyncHandler<BroadChangeObj> observer;
            // The handler is looked up again, so an observer unregistered after the snapshot was
            // taken is skipped. ProcessAsync is called outside the lock.
            lock (m_ObUsersDic)
                m_ObUsersDic.TryGetValue(bcObj.Observer, out observer);
            if (observer != null)
            {
                observer.ProcessAsync(bcObj);
            }
        }

        #region 实例
        /// <summary>
        /// 有序异步对象
        /// </summary>
        private class BroadChangeObj
        {
            public BroadChangeObj(IDataSourceChangedObserver observer, DataSourceChangeType changeType, object obj)
            {
                this.ChangeType = changeType;
                this.Obj = obj;
                this.Observer = observer;
            }

            public DataSourceChangeType ChangeType { get; }

            public object Obj { get; }

            public IDataSourceChangedObserver Observer { get; }

            public void Raise()
            {
                Observer.Raise(ChangeType, Obj);
            }
        }
        #endregion 

        public void RegisterHandler()
        {

        }
    }
}
