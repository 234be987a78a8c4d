namespace IXROREL.IFutureTrade
{
  /// <summary>
  /// Members are declared from no link to best, so their numeric values rise with link quality.
  /// </summary>
  public enum EnumLinkQuality
  {
    Break, // 断连
    Low, // 差
    Middle, // 一般
    High // 高
  }
}
