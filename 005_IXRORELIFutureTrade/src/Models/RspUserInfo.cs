namespace IXROREL.IFutureTrade.Models
{
    /// <summary>
    /// Login reply. Token and SecretKey are credentials and should not be written to logs.
    /// </summary>
    public class RspUserInfo : RspErrBase
    {
        /// <summary>
        /// 交易日
        /// </summary>
        public string TradingDay;

        /// <summary>
        /// 登录时间
        /// </summary>
        public string LoginTime;

        /// <summary>
        /// 用户编号
        /// </summary>

        public string UserID;

        /// <summary>
        /// 系统名称
        /// </summary>

        public string SystemName;

        /// <summary>
        /// 登录账号代码
        /// </summary>

        public string AccountID;

        /// <summary>
        /// 帐户币种
        /// </summary>

        public string CurrencyNo;

        /// <summary>
        /// 用户名
        /// </summary>

        public string UserName;

        /// <summary>
        /// 资金账号
        /// </summary>

        public string UserAccountNo;

        /// <summary>
        /// 令牌
        /// </summary>

        public string Token;

        /// <summary>
        /// 加密主键
        /// </summary>

        public string SecretKey;

        /// <summary>
        /// 风险比例
        /// </summary>

        public double RiskRatio;

        /// <summary>
        /// 用户中心
        /// </summary>

        public string InsUserMgrUrl;

        /// <summary>
        /// 修改密码
        /// </summary>

        public bool NeedModifyPwd;
    }
}
