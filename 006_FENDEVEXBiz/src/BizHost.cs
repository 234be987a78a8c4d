using FENDEVEX.Biz.Services;

namespace FENDEVEX.Biz
{
    /// <summary>
    /// 业务
    /// </summary>
    public class BizHost
    {
        /// <summary>
        /// Created once when BizHost is first used and shared by the whole process. The field is
        /// readonly, so ContractSvc always hands back this same instance.
        /// </summary>
        private static readonly ContractService _contractSvc = new ContractService();

        /// <summary>
        /// 填充合同 服务
        /// </summary>
        public static ContractService ContractSvc => _contractSvc;
    }
}
