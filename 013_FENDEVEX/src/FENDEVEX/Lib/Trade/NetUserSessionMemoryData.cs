using FENDEVEX.Biz;

namespace FENDEVEX.Lib.Trade
{
    /// <summary>登录会话: the accounts of the logged-in trade user.</summary>
    public class NetUserSessionMemoryData
    {
        public static NetUserSessionMemoryData Default { get; } = new NetUserSessionMemoryData();

        /// <summary>The investor an account number trades for: its entry in the user's accounts, else the account itself.</summary>
        public string GetMlUserByAccountNo(string accountNo)
        {
            var user = GobalVariables.TradeUser?.CurrentUser;
            if (accountNo != null && user?.AccountIds != null && user.AccountIds.TryGetValue(accountNo, out var investor))
                return investor;
            return accountNo;
        }
    }
}
