/*
 * Gives the severity of a message: Info, Warning and Error, declared in that order with values 0
 * to 2.
 */
namespace FENDEVEX.Formula.CodeDom
{
    public enum MessageType
    {
        Info,
        Warning,
        Error,
    }
}
