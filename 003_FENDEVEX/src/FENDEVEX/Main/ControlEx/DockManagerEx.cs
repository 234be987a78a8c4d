/*
 * A DevExpress dock manager whose docked panels show their captions when the mouse hovers over
 * them.
 */
using DevExpress.XtraBars.Docking;

namespace FENDEVEX.Main.ControlEx
{
    public class DockManagerEx : DockManager
    {
        public DockManagerEx()
        {
            DockingOptions.ShowCaptionOnMouseHover = true;
        }
    }
}
