// Stand-in for the maker's ML.Common library: FrmBase (base form of the client's dialogs), Readme
// (the read-me dialog) and ValidCode (the login captcha).
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ML.Common
{
    public partial class FrmBase : XtraForm
    {
    }

    public partial class Readme : FrmBase
    {
    }

    /// <summary>A random check code and its picture.</summary>
    public partial class ValidCode
    {
        public enum CodeType { number, character, char_number }

        static readonly Random random = new Random();

        public ValidCode(int length, CodeType type)
        {
            var chars = type == CodeType.number ? "0123456789"
                : type == CodeType.character ? "ABCDEFGHJKLMNPQRSTUVWXYZ" : "23456789ABCDEFGHJKLMNPQRSTUVWXYZ";
            var sb = new StringBuilder();
            lock (random)
                for (int i = 0; i < length; i++) sb.Append(chars[random.Next(chars.Length)]);
            CheckCode = sb.ToString();
        }

        public string CheckCode { get; }

        /// <summary>The check code drawn as a PNG picture.</summary>
        public Stream CreateCheckCodeImage()
        {
            using (var bmp = new Bitmap(CheckCode.Length * 14 + 10, 24))
            using (var g = Graphics.FromImage(bmp))
            using (var font = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold))
            {
                g.Clear(Color.White);
                g.DrawString(CheckCode, font, Brushes.DarkBlue, 4, 2);
                var stream = new MemoryStream();
                bmp.Save(stream, ImageFormat.Png);
                stream.Position = 0;
                return stream;
            }
        }
    }
}
