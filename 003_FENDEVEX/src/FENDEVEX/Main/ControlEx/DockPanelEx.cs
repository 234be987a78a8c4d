/*
 * A DevExpress dock panel subclass that adds no behaviour of its own.
 */
using DevExpress.XtraBars.Docking;

namespace FENDEVEX.Main.ControlEx
{
    public class DockPanelEx : DockPanel
    {
        public DockPanelEx()
        {
        }
    }
}
