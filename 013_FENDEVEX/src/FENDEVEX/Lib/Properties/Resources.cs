using System.Drawing;

namespace FENDEVEX.Lib.Properties
{
    /// <summary>
    /// FENDEVEX.Lib's images. The image files are not in the tree: each is a blank placeholder of the icon size. Other
    /// screens add theirs in their own part of this class.
    /// </summary>
    internal static partial class Resources
    {
        private static Bitmap Blank(int width = 16, int height = 16) => new Bitmap(width, height);

        internal static Bitmap 左 => Blank();
        internal static Bitmap 右 => Blank();
        internal static Bitmap 选择 => Blank();
    }
}
