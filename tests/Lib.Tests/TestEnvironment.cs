using FENDEVEX.Biz;
using FENDEVEX.Hosting;
using IXROREL.IFutureTrade.Models.Trade;

namespace Lib.Tests
{
    /// <summary>Server settings pointing at this machine, so the program's API objects can be made in a test.</summary>
    static class TestEnvironment
    {
        class ServerCfg : IServerIPCfgService
        {
            public string CurrentServerName => "test";
            public string AuthCode => "";
            public string UpdateServerIP => "";
            public string TradeApiIP => "127.0.0.1:1";
            public string MarketApiLoginIP => "127.0.0.1:1";
            public string MarketHistoryApiIP => "127.0.0.1:1";
            public bool IsContractChaifen => false;
            public bool IsHaveTradingDay => false;
            public string MarketUserID => "";
            public string MarketUserPwd => "";
            public string RegisterUrl => "";
            public string FindPwdUrl => "";
            public string InsGroupName => "";
            public EnumInsPropType InsPropType => default(EnumInsPropType);
            public string AllwaysUseDefaultAuthCode => "";
            public string MarketHistoryHttpApiIP => "";
            public string TopUpUrl => "";
            public DynamicConfig UseCustomRegWebsite => null;
            public DynamicConfig UseCustomFuncWebsite => null;
            public string ConfigFolderName => "";
            public string ThisFileURL => "";
            public ServerAddressSettings ServerAddressList => null;
            public IServerSelector ServerSelector => null;
            public ServerProtect ServerProtect => null;
        }

        static bool done;

        public static void Init()
        {
            if (done) return;
            done = true;
            AppHost.SetServerIPCfg(new ServerCfg());
            GobalVariables.listCurrency.Add(new RspCurrencyInfo { CurrencyNo = "USD", TradeRate = 1 });
        }
    }
}
