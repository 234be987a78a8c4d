
namespace IXROREL.IFutureTrade
{
  /// <summary>
  /// 合约品种判定: 用于判断当前合约属于该品种
  /// </summary>
  public interface IContractTypeJudge
  {
    /// <summary>
    /// A contract can be checked as a future or as a stock; the interface does not require the two
    /// to exclude each other.
    /// </summary>
    bool IsFuture();

    bool IsStock();
  }
}
