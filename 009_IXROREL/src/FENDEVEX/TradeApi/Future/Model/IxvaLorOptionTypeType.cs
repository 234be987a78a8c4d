using System.ComponentModel;

namespace FENDEVEX.TradeApi.Future.Model
{
    /// <summary>
    /// 期权类型
    /// </summary>
    public enum IxvaLorOptionTypeType : byte
    {
        /// <summary>
        /// 看涨
        /// </summary>
        [Description("看涨")]
        Up = (byte)'R',

        /// <summary>
        /// 看跌
        /// </summary>
        [Description("看跌")]
        Down = (byte)'F',
    }
}
