

namespace FENDEVEX.Biz
{
    /// <summary>
    /// 系统类
    /// </summary>
    public class OSInfoMation
    {
        /// <summary>
        /// 获得系统版本号
        /// </summary>
        /// <returns></returns>
        public static string OSBit()
        {
            // Always returns null. Callers that format or compare the result must handle null.
            return null;
        }


        /// <summary>
        /// 获得系统详细版本号
        /// </summary>
        /// <returns></returns>
        public static string GetOsVersion()
        {
            // Returns null in every case, the same as OSBit. Check for null before using the
            // result as a version string.
            return null;
        }
    }
}
