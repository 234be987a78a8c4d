/*
 * Declares a read-only caption that implementers expose; the interface requires nothing else.
 */
namespace FENDEVEX.Main.StatusMgr {
    public interface IStatusSetting {
        /// <summary>
        /// 生成TradeStatus的标题
        /// </summary>
        string Caption { get; }
    }
}
