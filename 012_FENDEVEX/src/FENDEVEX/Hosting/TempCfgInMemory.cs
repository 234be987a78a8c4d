/*
 * Holds one configuration file in memory: a relative folder, a short file name, and text or binary
 * content. The combined relative name is computed each time it is read.
 */
using System.Runtime.CompilerServices;

namespace FENDEVEX.Hosting
{
   /// <summary>
   /// 临时内存配置文件
   /// </summary>
   public class TempCfgInMemory
   {
      /// <summary>
      /// 相对路径（用于处理机部署）
      /// </summary>
      public string RelativePath { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
      /// <summary>
      /// 文件名（短）
      /// </summary>
      public string ShortFileName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
      /// <summary>
      /// 全文件名（继承RelativePath）
      /// </summary>
      public string RelativeFileName {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get {
            // Null parts count as empty, so Path.Combine never receives null. For example, "cfg"
            // and "a.ini" give "cfg\a.ini" on Windows, and a name with no path gives just the
            // name.
            return System.IO.Path.Combine(RelativePath ?? string.Empty, ShortFileName ?? string.Empty);
         }
      }
      /// <summary>
      /// 文本内容
      /// </summary>
      public string TextContent { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
      /// <summary>
      /// 二进制内容
      /// </summary>
      public byte[] BinaryContent { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
   }
}
