using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using FENDEVEX.Biz;
using FENDEVEX.Biz.Services;
using FENDEVEX.Hosting;
using IXROREL.IFutureTrade;
using IXROREL.IFutureTrade.Models.Trade;

namespace Lib.Tests
{
    /// <summary>Server settings pointing at this machine, so the program's API objects can be made in a test.</summary>
    static class TestEnvironment
    {
        /// <summary>A trade API whose calls are recorded (name and arguments) and answered with defaults.</summary>
        public class RecordedTradeApi : RealProxy
        {
            public readonly List<KeyValuePair<string, object[]>> Calls = new List<KeyValuePair<string, object[]>>();
            public RecordedTradeApi() : base(typeof(ITradeApi)) { }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                lock (Calls) Calls.Add(new KeyValuePair<string, object[]>(call.MethodName, call.InArgs));
                var type = ((MethodInfo)call.MethodBase).ReturnType;
                return new ReturnMessage(type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null, null, 0, call.LogicalCallContext, call);
            }
        }

        /// <summary>The program's trade API becomes a recorder, and user u1 of account A1 is logged in.</summary>
        public static RecordedTradeApi RecordTradeApi()
        {
            var api = new RecordedTradeApi();
            typeof(GobalVariables).GetField("_tradeApi", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, (ITradeApi)api.GetTransparentProxy());
            typeof(UserService).GetProperty("CurrentUser").SetValue(GobalVariables.TradeUser, new CurrentUser { UserId = "u1", AccountID = "A1" });
            return api;
        }

        static bool done;

        public static void Init()
        {
            if (done) return;
            done = true;
            AppHost.SetServerIPCfg(Fake<IServerIPCfgService>.Create(name => name == "get_TradeApiIP" || name == "get_MarketApiLoginIP" || name == "get_MarketHistoryApiIP" ? "127.0.0.1:1" : null));
            GobalVariables.listCurrency.Add(new RspCurrencyInfo { CurrencyNo = "USD", TradeRate = 1 });
        }
    }
}
