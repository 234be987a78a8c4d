/*
 * Order validity periods stored as the digit characters '1' to '8'; only DAY, GTC and GFA carry
 * display text.
 */
using IXROREL.Common;

namespace IXROREL.IFutureTrade.Models.Enums
{
    /// <summary>
    /// 有效时间类型
    /// </summary>
    public enum IxvaLorTimeConditionType : byte
    {
        [EnumDisplayText("当日有效")]
        DAY = (byte)'1',
        [EnumDisplayText("永久有效")]
        GTC = (byte)'2',
        OPG = (byte)'3',
        IOC = (byte)'4',
        FOK = (byte)'5',
        [EnumDisplayText("集合竞价有效")]
        GFA = (byte)'6',
        GTD = (byte)'7',
        FAK = (byte)'8'
    }

}
