
/*
 * Holds one error entry as three settable strings: message, InsName and ErrorID.
 */
namespace FENDEVEX.Biz
{
    /// <summary> ErrorLog_ClientAPI`
    ///  
    /// </summary>
    public class ErrorLogInfo
    {
        public string ErrorMsg { get; set; }

        /// 工具类名称
        public string InsName { get; set; }

        /// 错误ID
        public string ErrorID { get; set; }
    }
}
