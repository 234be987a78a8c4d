using FENDEVEX.Extensions;

using System.Collections.Generic;

namespace FENDEVEX.Hosting
{
    /// <summary>
    /// Typed settings: each property is a key plus its fallback default, read through the cached
    /// lookup.
    /// </summary>
    public class ServerConfig : ServerConfigReader
    {
        #region 与银行相关的问题

        /// <summary>
        /// 是否代理银行, 默认为true
        /// </summary>
        public bool AgentRelyPhone => this.GetValueOrDefault(ConfigKeyDefine.AgentRelyBank, true);
        /// <summary>
        /// 是否应该发送信息给用户, 用户设计银行已(挂失/解挂), 默认为true
        /// </summary>
        public bool UserRelyPhone => this.GetValueOrDefault(ConfigKeyDefine.UserRelyBank, true);

        #endregion

        #region 获取Bill时使用
        /// <summary>
        /// 是否在生成对账单时,取前一工作日的对账单(根据ndealmode来判断), 默认为false
        /// </summary>
        public int GetBalanceBillDate => this.GetValueOrDefault(ConfigKeyDefine.GetBalanceBillDate, 0);
        #endregion

        /// <summary>
        /// 是否使用批量查询, 默认为true
        /// </summary>
        public bool UseBatchMarket => this.GetValueOrDefault(ConfigKeyDefine.UseBatchMarket, true);

        /// <summary>
        /// 是否必须对交易进行确认, 默认为 0
        /// </summary>
        public int MustConfirmBalanceBill => this.GetValueOrDefault(ConfigKeyDefine.MustConfirmBalanceBill, 0);

        /// <summary>
        /// 禁止修改委托量(报单/取消报单/电话取消/银转期货/出金报单/入金报单), 默认为 0
        /// </summary>
        public int ForbidModifyVolumeWhenModifyOrder => this.GetValueOrDefault(ConfigKeyDefine.ForbidModifyVolumeWhenModifyOrder, 0);

        /// <summary>
        /// 禁止信息的显示, 通过提示窗口, 如断线提示, 默认为 0
        /// </summary>
        public int OfflineTipDisabled => this.GetValueOrDefault(ConfigKeyDefine.OfflineTipDisabled, 0);

        /// <summary>
        /// 无任何高端操作, 超时是否应该退出程序, 默认为 0
        /// </summary>
        public int IsNoLoginShouldLogout => this.GetValueOrDefault(ConfigKeyDefine.IsNoLoginShouldLogout, 0);

        /// <summary>
        /// 隐藏机构用户开户功能(与广州会议保持一致), 默认为 true
        /// </summary>
        public bool HideFuncOfRegisterInsUser => this.GetValueOrDefault(ConfigKeyDefine.HideFuncOfRegisterInsUser, true);
        /// <summary>
        /// 隐藏机构用户重置密码, 默认为 true
        /// </summary>
        public bool HideFuncOfResetInsUserPwd => this.GetValueOrDefault(ConfigKeyDefine.HideFuncOfResetInsUserPwd, true);
        /// <summary>
        /// 禁止普通用户改单, 默认为true, 可通过机构用户登陆修改设置
        /// </summary>
        public bool ForbidModifyOrder => this.GetValueOrDefault(ConfigKeyDefine.ForbidModifyOrder, true);
    }
}
