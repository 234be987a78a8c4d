using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Runtime.InteropServices;

namespace FENDEVEX.Main.Properties
{
    /// <summary>
    /// The program's resources. Resources.resx holds none of the images and sounds, so the named
    /// ones are blank placeholders (a transparent 16x16 image, a silent wave); images looked up by
    /// name through ResourceManager (toolbar icons) come back null.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager =>
            resourceManager ?? (resourceManager = new ResourceManager("FENDEVEX.Main.Properties.Resources", typeof(Resources).Assembly));

        internal static CultureInfo Culture { get; set; }

        private static Bitmap Blank() => new Bitmap(16, 16);

        internal static Bitmap 主机 => Blank();
        internal static Bitmap 主机1 => Blank();
        internal static Bitmap 消息 => Blank();
        internal static Bitmap 连接状态好 => Blank();
        internal static Bitmap 连接状态中 => Blank();
        internal static Bitmap 连接状态差 => Blank();
        internal static Bitmap Que => Blank();
        internal static Bitmap r_white_下翻 => Blank();
        internal static Bitmap b_锁定 => Blank();
        internal static Bitmap warning => Blank();

        internal static UnmanagedMemoryStream Traded => Silence();
        internal static UnmanagedMemoryStream Alarm => Silence();
        internal static UnmanagedMemoryStream Hint => Silence();

        private static IntPtr silentWave;
        private static int silentWaveLength;

        /// <summary>A PCM wave of 0.1 s silence (8 kHz, 8 bit, mono), kept in unmanaged memory.</summary>
        private static unsafe UnmanagedMemoryStream Silence()
        {
            if (silentWave == IntPtr.Zero)
            {
                var ms = new MemoryStream();
                var w = new BinaryWriter(ms);
                const int samples = 800;
                w.Write(0x46464952); w.Write(36 + samples); w.Write(0x45564157);        // "RIFF", size, "WAVE"
                w.Write(0x20746d66); w.Write(16); w.Write((short)1); w.Write((short)1);  // "fmt ", PCM, mono
                w.Write(8000); w.Write(8000); w.Write((short)1); w.Write((short)8);
                w.Write(0x61746164); w.Write(samples);                                  // "data"
                for (int i = 0; i < samples; i++) w.Write((byte)128);
                byte[] bytes = ms.ToArray();
                IntPtr p = Marshal.AllocHGlobal(bytes.Length);
                Marshal.Copy(bytes, 0, p, bytes.Length);
                silentWaveLength = bytes.Length;
                silentWave = p;
            }
            return new UnmanagedMemoryStream((byte*)silentWave, silentWaveLength);
        }
    }
}
