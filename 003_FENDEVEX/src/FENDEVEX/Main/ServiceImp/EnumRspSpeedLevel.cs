/*
 * Lists three playback speed levels, numbered implicitly in declaration order starting from zero.
 */
namespace FENDEVEX.Main.ServiceImp
{
    //委托订单播报速度
    //快-0,一般-1,慢-2
    public enum EnumRspSpeedLevel 
    { 
        快, 
        一般, 
        慢 
    }
}
