/*
 * Option side as a letter byte: 'R' for Up, 'F' for Down.
 */
namespace IXROREL.IFutureTrade.Models.Enums
{
    /// <summary>
    /// 看涨看跌类型
    /// </summary>
    public enum IxvaLorOptionTypeType : byte
    {
        Up = (byte)'R',
        Down = (byte)'F'
    }
}
