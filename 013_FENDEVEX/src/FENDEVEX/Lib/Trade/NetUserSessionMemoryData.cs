namespace FENDEVEX.Lib.Trade
{
    /// <summary>登录会话: the accounts of the logged-in trade user.</summary>
    public class NetUserSessionMemoryData
    {
        public static NetUserSessionMemoryData Default { get; } = new NetUserSessionMemoryData();

        /// <summary>The investor an account number trades for: the trade server's replies name the account itself (the user's
        /// accounts map each account to its currency, not to an investor).</summary>
        public string GetMlUserByAccountNo(string accountNo) => accountNo;
    }
}
