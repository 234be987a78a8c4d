using System.Drawing;
using System.Globalization;
using System.Resources;

namespace FENDEVEX.Lib.Properties
{
    /// <summary>
    /// FENDEVEX.Lib's images. The image files are not in the tree: each is a blank placeholder of the icon size. Other
    /// screens add theirs in their own part of this class.
    /// </summary>
    public static partial class Resources
    {
        private static ResourceManager resourceManager;

        /// <summary>Images looked up by name (003's toolbar): the .resx is empty, so each lookup gives null.</summary>
        public static ResourceManager ResourceManager =>
            resourceManager ?? (resourceManager = new ResourceManager("FENDEVEX.Lib.Properties.Resources", typeof(Resources).Assembly));

        public static CultureInfo Culture { get; set; }

        private static Bitmap Blank(int width = 16, int height = 16) => new Bitmap(width, height);

        internal static Bitmap 左 => Blank();
        internal static Bitmap 右 => Blank();
        internal static Bitmap 选择 => Blank();
    }
}
