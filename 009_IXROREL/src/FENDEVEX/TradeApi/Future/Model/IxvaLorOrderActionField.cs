using System.ComponentModel;
using IXROREL.IFutureTrade.Models.Enums;
using System.Runtime.InteropServices;

namespace FENDEVEX.TradeApi.Future.Model
{
    /// <summary>
    /// 报单操作请求
    /// </summary>
    public struct IxvaLorOrderActionField
    {
        /// <summary>
        /// 报单引用
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 19)]
        [Description("报单引用")]
        public string OrderRef;
        /// <summary>
        /// 报单编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        [Description("报单编号")]
        public string OrderSysID;

        /// <summary>
        /// 操作标志
        /// </summary>
        [Description("操作标志")]
        public CTPActionFlagType ActionFlag;
        /// <summary>
        /// 价格
        /// </summary>
        [Description("修改的价格 （改单填写）")]
        public double LimitPrice;
        /// <summary>
        /// 数量变化
        /// </summary>
        [Description("数量变化(改单填写)")]
        public int VolumeChange;
        /// <summary>
        /// 用户代码
        /// </summary>
        [Description("用户代码")]
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string UserID;
    }
}
