/*
 * Carries a read-only host, set by the constructor, and six writable address strings: trade,
 * market and market history, each with a Real counterpart. All six stay null until a receiver
 * fills them in.
 */
namespace FENDEVEX.Hosting {
   /// <summary>
   /// 自定义服务器地址事件参数
   /// </summary>
   public class CustomServerAddressArgs {
      /// <summary>
      /// 地址
      /// </summary>
      public string Host { get; }

      public string TradeHost { get; set; }
      public string MarketHost { get; set; }
      public string MarketHistoryHost { get; set; }
      public string RealTradeHost { get; set; }
      public string RealMarketHost { get; set; }
      public string RealMarketHistoryHost { get; set; }

      /// <summary>
      /// 自定义服务器地址事件参数
      /// </summary>
      /// <param name="host"></param>
      public CustomServerAddressArgs( string host ) {
         this.Host = host;
      }
   }
}
