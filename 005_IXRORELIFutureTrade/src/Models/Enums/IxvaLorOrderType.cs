namespace IXROREL.IFutureTrade.Models.Enums
{
    /// <summary>
    /// 委托单类型
    /// </summary>
    public enum IxvaLorOrderType : byte
    {
        /// <summary>
        /// Each member is one ASCII letter. 'F' (70) is also used by IxvaLorOptionTypeType.Down, so
        /// the enum type fixes the meaning.
        /// </summary>
        Client = (byte)'C',//客户
        Dealor = (byte)'D',//风控员
        Risk = (byte)'R',//风控原因
        Api = (byte)'I',//终端API
        ConditionalOrder = (byte)'F',//条件单
        OtherSystem = (byte)'O',//其他系统
    }

}
