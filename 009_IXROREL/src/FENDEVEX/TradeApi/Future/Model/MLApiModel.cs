namespace FENDEVEX.TradeApi.Future.Model
{
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.CodeDom.Compiler;

    /// <summary>
    /// 响应信息
    /// </summary>
    public class IxvaLorRspInfoField 
    {

        /// <summary>
        /// 错误代码
        /// </summary>
        [DescriptionAttribute("错误代码")]
        public int ErrorID;

        /// <summary>
        /// 错误信息
        /// </summary>
        [DescriptionAttribute("错误信息")]
        public string ErrorMsg;

        /// <summary>
        /// 请求ID
        /// </summary>
        [DescriptionAttribute("请求ID")]
        private int nRequestID;

        /// <summary>
        /// 是否是最后一条
        /// </summary>
        [DescriptionAttribute("是否是最后一条")]
        private bool bIsLast;
    }

    /// <summary>
    /// 用户登出请求
    /// </summary>
    public class IxvaLorUserLogoutField : IxvaLorRspInfoField
    {

        /// <summary>
        /// 经纪公司代码
        /// </summary>
        [DescriptionAttribute("经纪公司代码")]
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=11)]
        public string BrokerID;

        /// <summary>
        /// 用户代码
        /// </summary>
        [DescriptionAttribute("用户代码")]
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=16)]
        public string UserID;
    }
}
