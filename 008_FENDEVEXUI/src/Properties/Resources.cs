using System.Drawing;

namespace FENDEVEX.UI.Properties
{
    /// <summary>
    /// The login window's and dialogs' images. None of the pictures are in the tree, so each is a
    /// blank placeholder (transparent, the size the designers place it at).
    /// </summary>
    internal class Resources
    {
        private static Bitmap Blank(int width, int height) => new Bitmap(width, height);

        internal static Bitmap login_Ins => Blank(260, 36);
        internal static Bitmap login_pwd => Blank(260, 36);
        internal static Bitmap login_user => Blank(260, 36);
        internal static Bitmap login_validateCode => Blank(160, 36);
        internal static Bitmap dl_02 => Blank(30, 28);
        internal static Bitmap dl_03 => Blank(30, 28);
        internal static Bitmap dl3_02 => Blank(30, 28);
        internal static Bitmap dl3_03 => Blank(30, 28);
        internal static Bitmap header => Blank(16, 16);
        internal static Bitmap Conn => Blank(32, 32);
        internal static Bitmap warn => Blank(32, 32);
    }
}
