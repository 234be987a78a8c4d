/*
 * A DevExpress document manager subclass with an empty constructor and no other additions.
 */
using DevExpress.XtraBars.Docking2010;

namespace FENDEVEX.Main.ControlEx
{
    public class DocumentManagerEx : DocumentManager
    {
        public DocumentManagerEx()
        { }
    }
}
