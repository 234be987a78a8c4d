/*
 * Splits a comma-separated address string into ServerAddressItem entries, each tied to the same
 * group. The raw string is also kept.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FENDEVEX.Hosting
{
   /// <summary>
   /// 由多个服务器地址构成的列表
   /// </summary>
   public class ServerAddressList {
      /// <summary>
      /// OriginalString
      /// </summary>
      public string OriginalString { [MethodImpl(MethodImplOptions.NoInlining)] get; internal set; }
      /// <summary>
      /// Addresses
      /// </summary>
      public IList<ServerAddressItem> Addresses { [MethodImpl(MethodImplOptions.NoInlining)] get; internal set; }
      /// <summary>
      /// 包含项
      /// </summary>
      public ServerAddressGroup OwnGroup { [MethodImpl(MethodImplOptions.NoInlining)] get; internal set; }

      /// <summary>
      /// 服务器地址列表
      /// </summary>
      /// <param name="addresses">,分隔的地址串</param>
      /// <param name="ownGroup"></param>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public ServerAddressList(string addresses, ServerAddressGroup ownGroup) {
         this.OriginalString = addresses;
         this.OwnGroup = ownGroup;
         var items = new List<ServerAddressItem>();
         // Null is treated as empty and gives an empty list. Empty pieces from ",," or a trailing
         // comma are dropped, so "a:1,,b:2" gives two items. A space-only piece stays in the list
         // as an item with no Address.
         foreach (var address in (addresses ?? string.Empty).Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries))
            items.Add(new ServerAddressItem(address, ownGroup));
         this.Addresses = items;
      }
   }
}
