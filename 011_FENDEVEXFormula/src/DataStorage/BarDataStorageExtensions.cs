using FENDEVEX.Formula.DataStorage.Reader;
using FENDEVEX.Hosting;

namespace FENDEVEX.Formula.DataStorage
{
    /// <summary>
    ///     行情存储区的扩展方法
    /// </summary>
    public static class BarDataStorageExtensions
    {
    }
}
