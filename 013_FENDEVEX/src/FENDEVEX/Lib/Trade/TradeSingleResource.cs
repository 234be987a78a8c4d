using System.Collections.Generic;
using IXROREL.IFutureTrade;
using IXROREL.IFutureTrade.Models.Trade;

namespace FENDEVEX.Lib.Trade
{
    /// <summary>
    /// 合约资料: the instrument definitions the trade server sent, looked up by contract code and exchange.
    /// </summary>
    public class TradeSingleResource
    {
        public static TradeSingleResource Default { get; } = new TradeSingleResource();

        private readonly Dictionary<string, RspInstrumentField> instruments = new Dictionary<string, RspInstrumentField>();
        private readonly List<ITradeApi> attachedApis = new List<ITradeApi>();

        private static string Key(string code, string exchange) => exchange + "\u0001" + code;

        /// <summary>
        /// The contract by code and exchange; with no exchange given, the first contract of that code. Null when the
        /// market server has not sent it.
        /// </summary>
        public RspInstrumentField GetInstrumentField(string code, string exchange)
        {
            if (code == null) return null;
            lock (instruments)
            {
                if (instruments.TryGetValue(Key(code, exchange), out var field)) return field;
                if (string.IsNullOrEmpty(exchange))
                {
                    foreach (var item in instruments.Values)
                        if (item.InstrumentID == code) return item;
                }
                return null;
            }
        }

        public List<RspInstrumentField> GetAll()
        {
            lock (instruments) return new List<RspInstrumentField>(instruments.Values);
        }

        public void AddOrUpdate(RspInstrumentField field)
        {
            if (field == null || field.InstrumentID == null) return;
            lock (instruments) instruments[Key(field.InstrumentID, field.ExchangeID)] = field;
        }

        public void Load(IEnumerable<RspInstrumentField> fields)
        {
            foreach (var f in fields) AddOrUpdate(f);
        }

        /// <summary>Keeps the table filled from the trade API's instrument replies.</summary>
        public void Attach(ITradeApi api)
        {
            if (api != null && FirstAttach(api)) api.OnRspQryInstrumentHandler += AddOrUpdate;
        }

        private bool FirstAttach(ITradeApi api)
        {
            lock (attachedApis)
            {
                if (attachedApis.Contains(api)) return false;
                attachedApis.Add(api);
                return true;
            }
        }
    }
}
