using System;
using System.Runtime.CompilerServices;

namespace FENDEVEX.Hosting
{
   /// <summary>
   /// 服务端保护数据
   /// </summary>
   public class ServerProtect {
      /// <summary>
      /// Type
      /// </summary>
      public string Type { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }
      /// <summary>
      /// AccessKey
      /// </summary>
      public string AccessKey { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }
      /// <summary>
      /// UUID，格式 nnnnnnnnnnnnnnnnnnn/n.n.n(se)，<para />
      /// 其中nnnn为服务器编号<para />
      /// n.n.n为版本号<para />
      /// (se)指特殊版本：（s）标准 (e)企业。<para />
      /// 示例：1234567890123456789、1234567890123456789/1.1.0、1234567890123456789/12.8.9s (1234567890000000001新版服务器编号)
      /// </summary>
      public string UUID { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }

      /// <summary>
      /// 服务端保护数据
      /// </summary>
      /// <param name="type"></param>
      /// <param name="accessKey"></param>
      /// <param name="uuid"></param>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public ServerProtect(string type, string accessKey, string uuid) {
         this.Type = type;
         this.AccessKey = accessKey;
         this.UUID = uuid;
      }
   }
}
