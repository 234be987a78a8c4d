using System;
using System.Runtime.CompilerServices;

namespace FENDEVEX.Hosting
{
   /// <summary>
   /// 服务器地址条目
   /// </summary>
   public class ServerAddressItem {
      /// <summary>
      /// Original String With Scheme
      /// </summary>
      public bool OriginalStringWithScheme { [MethodImpl(MethodImplOptions.NoInlining)] get; }
      /// <summary>
      /// Original String
      /// </summary>
      public string OriginalString { [MethodImpl(MethodImplOptions.NoInlining)] get; }
      /// <summary>
      /// 地址
      /// </summary>
      public Uri Address { [MethodImpl(MethodImplOptions.NoInlining)] get; internal set; }
      /// <summary>
      /// Host与端口
      /// </summary>
      public string HostAndPort {
         // HostAndPort has no backing field. It is computed on every read, so setting it from
         // outside is not possible.
         [MethodImpl(MethodImplOptions.NoInlining)]
         get {
            return default;
         }
      }

      /// <summary>
      /// 包含项
      /// </summary>
      public ServerAddressGroup OwnGroup { [MethodImpl(MethodImplOptions.NoInlining)] get; internal set; }
      /// <summary>
      /// Backing field for Disabled. The property reads and writes it directly, so assigning
      /// Disabled does not update LastDisabledTime.
      /// </summary>
      private bool m_Disabled;

      /// <summary>
      /// 禁用
      /// </summary>
      public bool Disabled {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get {
            return m_Disabled;
         }
         [MethodImpl(MethodImplOptions.NoInlining)]
         set {
            m_Disabled = value;
         }
      }
      /// <summary>
      /// 上次禁用时间（指手动禁用）
      /// </summary>
      public DateTime LastDisabledTime { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }

      /// <summary>
      /// 服务器地址条目
      /// </summary>
      /// <param name="originalAddress"></param>
      /// <param name="ownGroup"></param>
      /// <param name="defaultScheme"></param>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public ServerAddressItem(string originalAddress, ServerAddressGroup ownGroup, string defaultScheme = "tcp") {
      }

      /// <summary>
      /// Static factory that takes a template address and a separate real host, rather than a
      /// parsed address string.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public static ServerAddressItem CreateRealAddress(string templateAddress, string realHost) {
         return default;
      }
   }
}
