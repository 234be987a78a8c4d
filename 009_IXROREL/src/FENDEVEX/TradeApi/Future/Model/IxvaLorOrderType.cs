using System.ComponentModel;

namespace FENDEVEX.TradeApi.Future.Model
{
    /// <summary>
    /// 报单类型
    /// </summary>
    public enum IxvaLorOrderType : byte
    {
        /// <summary>
        /// 客户下单 
        /// </summary>
        [Description("客户下单")]
        Client = (byte)'C',

        /// <summary>
        /// Dealor下单 
        /// </summary>
        [Description("Dealor下单 ")]
        Dealor = (byte)'D',

        /// <summary>
        /// 风控
        /// </summary>
        [Description("Dealor强平系统下单 ")]
        Risk = (byte)'R',

        /// <summary>
        /// Api下单
        /// </summary>
        [Description("Api下单")]
        Api = (byte)'I',

        /// <summary>
        /// 条件单
        /// </summary>
        [Description("条件单")]
        ConditionalOrder = (byte)'F',

        /// <summary>
        /// 第3方软件报单
        /// </summary>
        [Description("第3方软件报单")]
        OtherSystem = (byte)'O',
    }
}
