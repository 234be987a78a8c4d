namespace IXROREL.IFutureTrade.Models
{
    /// <summary>
    /// 查询可用加载的系统列表
    /// </summary>
    public class RspQryInsInfo : RspErrBase
    {
        /// <summary>
        /// 系统代码
        /// </summary>

        public string InsCode { get; set; }

        /// <summary>
        /// 系统名称
        /// </summary>

        public string Name { get; set; }

        /// <summary>
        /// 用户中心地址
        /// </summary>

        public string InsUserMgrUrl { get; set; }

        /// <summary>
        /// 用户中心 API 地址
        /// </summary>

        public string InsUserMgrApi { get; set; }

        /// <summary>
        /// 是否测试系统
        /// </summary>

        public bool IsTestIns { get; set; }

        /// <summary>
        /// Auth code tied to this system entry.
        /// </summary>
        public string AuthCode { get; set; }

        /// <summary>
        /// 移动端分组标识
        /// </summary>

        public string GroupName { get; set; }

        /// <summary>
        /// Returns Name so list controls show the system name; this is null if Name was not set.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
