namespace IXROREL.IFutureTrade.Models.Trade
{
    /// <summary>
    /// 返回快速修改密码
    /// </summary>
    public class RspUserPasswordUpdateField: RspErrBase
    {
        /// <summary>
        /// 经纪公司代码 LFIELD[11]
        /// </summary>
        public string BrokerID;

        /// <summary>
        /// 用户代码 	短字符串 	LFIELD[33]	
        /// </summary>
        public string UserID;

        /// <summary>
        /// 原密码	短字符串	LFIELD[32]	
        /// </summary>
        public string OldPassword;

        /// <summary>
        /// 用户新密码	短字符串	LFIELD[32]
        /// </summary>
        public string NewPassword;
    }
}
