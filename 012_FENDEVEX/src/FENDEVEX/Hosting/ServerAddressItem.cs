/*
 * Turns one address string into a Uri, adding a default scheme when the string has no "://", and
 * keeps the raw string, the owning group and a disabled flag. The parameterless constructor leaves
 * every field for the caller to fill. CreateRealAddress builds a new item by taking a template
 * address and swapping in another host.
 */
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
         [MethodImpl(MethodImplOptions.NoInlining)]
         get {
            return Address == null ? OriginalString : Address.Host + ":" + Address.Port;
         }
      }

      /// <summary>
      /// 包含项
      /// </summary>
      public ServerAddressGroup OwnGroup { [MethodImpl(MethodImplOptions.NoInlining)] get; internal set; }
      /// <summary>
      /// This is the only store behind both Disabled and Enabled.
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
         this.OriginalString = originalAddress;
         this.OwnGroup = ownGroup;
         // A null address gives false here, because the null-conditional call yields null and null
         // == true is false.
         this.OriginalStringWithScheme = originalAddress?.Contains("://") == true;
         if (!string.IsNullOrWhiteSpace(originalAddress)) {
            // A null or empty scheme argument falls back to "tcp".
            var scheme = string.IsNullOrEmpty(defaultScheme) ? "tcp" : defaultScheme;
            this.Address = new Uri(OriginalStringWithScheme ? originalAddress.Trim() : scheme + "://" + originalAddress.Trim());
            this.Host = this.Address.Host;
         }
      }

      /// <summary>
      /// 空的服务器地址条目（由调用者填写名称、主机等）
      /// </summary>
      public ServerAddressItem() {
      }

      /// <summary>
      /// 名称
      /// </summary>
      public string Name { get; set; }

      /// <summary>
      /// 主机
      /// </summary>
      public string Host { get; set; }

      /// <summary>
      /// 实际连接的主机
      /// </summary>
      public string RealHost { get; set; }

      /// <summary>
      /// 顺序，小者优先
      /// </summary>
      public int Order { get; set; }

      /// <summary>
      /// 启用（即未禁用）
      /// </summary>
      public bool Enabled {
         // Enabled is the inverse of the same flag, so setting either one changes the other.
         get { return !Disabled; }
         set { Disabled = !value; }
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public static ServerAddressItem CreateRealAddress(string templateAddress, string realHost) {
         var template = new ServerAddressItem(templateAddress, null);
         var real = new ServerAddressItem(realHost, null);
         // Both strings are parsed with the default tcp scheme. The template keeps its scheme,
         // port and path, and only the host is replaced.
         var builder = new UriBuilder(template.Address) { Host = real.Address.Host };
         if (realHost.Contains(":"))
            builder.Port = real.Address.Port;
         // The result has no OwnGroup, and RealHost keeps the realHost string unchanged.
         var result = new ServerAddressItem(builder.Uri.ToString(), null) { RealHost = realHost };
         return result;
      }
   }
}
