/*
 * A DevExpress caption control that sets the header resource as its logo image, then tells the
 * base class not to show the logo.
 */
using DevExpress.Utils.Frames;
using FENDEVEX.UI.Properties;

namespace FENDEVEX.UI
{
    public class AppCaption : ApplicationCaption
    {
        public AppCaption()
        {
            fImageLogo = Resources.header;
            base.ShowLogo(false);
        }
    }
}
