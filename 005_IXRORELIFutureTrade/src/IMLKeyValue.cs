/*
 * Declares a settable pair of string key and string value.
 */
namespace IXROREL.IFutureTrade
{
  public interface IMLKeyValue
  {
    string Key { get; set; }
    string Value { get; set; }
  }
}
