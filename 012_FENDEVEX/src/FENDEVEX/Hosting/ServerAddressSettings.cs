/*
 * Holds a list of address groups and a flag for random connection, both exactly as the constructor
 * receives them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FENDEVEX.Hosting
{
   /// <summary>
   /// 服务器地址设置
   /// </summary>
   public class ServerAddressSettings {
      /// <summary>
      /// 地址
      /// </summary>
      public IList<ServerAddressGroup> Addresses { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }
      /// <summary>
      /// 是否随机在两个优先级之间连接
      /// </summary>
      public bool Random { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }

      /// <summary>
      /// 服务器地址设置
      /// </summary>
      /// <param name="addresses"></param>
      /// <param name="random"></param>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public ServerAddressSettings(IList<ServerAddressGroup> addresses, bool random) {
         // The caller's list reference is stored as it is, with no copying, sorting or filtering
         // by priority.
         this.Addresses = addresses;
         this.Random = random;
      }
   }
}
