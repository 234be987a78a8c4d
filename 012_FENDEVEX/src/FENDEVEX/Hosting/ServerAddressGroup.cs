using System.Runtime.CompilerServices;

namespace FENDEVEX.Hosting
{
   /// <summary>
   /// 服务器地址群组
   /// </summary>
   public class ServerAddressGroup {
      /// <summary>
      /// 交换地址
      /// </summary>
      public ServerAddressItem Trade { get; internal set; }
      /// <summary>
      /// 行情地址
      /// </summary>
      public ServerAddressItem Market { get; internal set; }
      /// <summary>
      /// 历史行情地址
      /// </summary>
      public ServerAddressItem MarketHistory { get; internal set; }

      /// <summary>
      /// 组名
      /// </summary>
      public string GroupName { get; internal set; }
      /// <summary>
      /// 优先级，小者优先
      /// </summary>
      public int Priority { get; internal set; }
      /// <summary>
      /// 热备
      /// </summary>
      public bool IsStandby { get; internal set; }

      /// <summary>
      /// 服务器地址群组
      /// </summary>
      /// <param name="groupName"></param>
      /// <param name="priority"></param>
      /// <param name="isStandby"></param>
      /// <param name="tradeAddress"></param>
      /// <param name="marketAddress"></param>
      /// <param name="marketHistoryAddress"></param>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public ServerAddressGroup(string groupName, int priority, bool isStandby, string tradeAddress, string marketAddress, string marketHistoryAddress) {
         this.GroupName = groupName;
         this.Priority = priority;
         this.IsStandby = isStandby;
         // A missing address stays null.
         this.Trade = string.IsNullOrWhiteSpace(tradeAddress) ? null : new ServerAddressItem(tradeAddress, this);
         this.Market = string.IsNullOrWhiteSpace(marketAddress) ? null : new ServerAddressItem(marketAddress, this);
         this.MarketHistory = string.IsNullOrWhiteSpace(marketHistoryAddress) ? null : new ServerAddressItem(marketHistoryAddress, this);
      }
   }
}
