namespace FENDEVEX.Biz.BaseContract
{
    /// <summary>
    /// 合约服务请求参数
    /// </summary>
    public class ContractReqParams
    {
        /// <summary>
        /// 登录账号
        /// </summary>
        public string UserID { get; set; }
    }


}
