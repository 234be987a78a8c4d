/*
 * Checks five or six launch arguments (client key, entry token, timestamp, object name and hash).
 * Only when every check passes does it switch on the TianYan entry flags on AppHost. Each failed
 * check returns early, can report its reason, and leaves the flags untouched.
 */
namespace FENDEVEX.Main
{
    using FENDEVEX.Hosting;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Windows.Forms;

    public class CmdLineArgsHandle
    {
        // Methods
        internal static void ApplyLaunchArguments(string[] CmdLineArgs)
        {
            // Fewer than five arguments counts as a normal launch, so it returns without any
            // report.
            if ((CmdLineArgs == null) || (CmdLineArgs.Length < 5))
            {
                return;
            }
            string clientKey = CmdLineArgs[0];
            string entryToken = CmdLineArgs[1];
            string timestamp = CmdLineArgs[2];
            string objStr = CmdLineArgs[3];
            string encryptStr = CmdLineArgs[4];
            bool isDebug = false;
            if (CmdLineArgs.Length >= 6)
            {
                // Only an exact, case-sensitive sixth argument "debug" turns on failure reporting.
                isDebug = CmdLineArgs[5] == "debug";
            }
            Dictionary<string, string> dictionary = BuildPasswordDic(clientKey);
            if (!dictionary.ContainsKey(objStr))
            {
                TryWriteDebugInfo(isDebug, "参数对象错误：" + objStr);
                return;
            }
            string pass = dictionary[objStr];
            // The expected hash covers the first four arguments plus the looked-up password,
            // joined without separators. Changing any of them therefore makes the fifth argument
            // mismatch.
            string strMd5Check = clientKey + entryToken + timestamp + objStr + pass;
            string str6 = ML.Common.Security.MD5Encrypt(strMd5Check, null, true, 0x20);
            if (str6 != encryptStr)
            {
                TryWriteDebugInfo(isDebug, "加密错误：" + encryptStr);
                return;
            }
            long timeStamp = 0L;
            if (!long.TryParse(timestamp, out timeStamp))
            {
                TryWriteDebugInfo(isDebug, "时间格式错误：" + timestamp);
                return;
            }
            // Rejects stamps beyond DateTime's range before the value is converted to a local
            // time.
            if (timeStamp > DateTime.MaxValue.ToUnixTimeStamp())
            {
                TryWriteDebugInfo(isDebug, string.Format("时间格式错误：{0} (参数长度错误)", timeStamp));
                return;
            }
            DateTime date = timeStamp.ToLocalTime();
            // The stamp must lie within 10 seconds of local now in either direction. For example,
            // a stamp 12 seconds old is rejected.
            if (Math.Abs((DateTime.Now - date).TotalSeconds) > 10.0)
            {
                TryWriteDebugInfo(isDebug, "天眼密钥时间过期：正负差值必须小于10s");
                return;
            }
            // These flags change together, and only after every check above has passed.
            AppHost.ShowTianYanEntry = true;
            AppHost.CanExeTianYan = true;
            AppHost.UseNewDaemons = false;
        }

        /// <summary>
        /// Any other client key yields an empty dictionary, so the object-name lookup in
        /// ApplyLaunchArguments then fails.
        /// </summary>
        private static Dictionary<string, string> BuildPasswordDic(string clientKey)
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            if (clientKey == "CLIENT_KEY_PLACEHOLDER")
            {
                dictionary.Add("", "PASSWORD_PLACEHOLDER");
            }
            return dictionary;
        }

        /// <summary>
        /// When isDebug is false failures stay silent; otherwise it starts an external process with
        /// the error text in its argument string.
        /// </summary>
        public static void TryWriteDebugInfo(bool isDebug, string errorInfo)
        {
            if (isDebug)
            {
                Process.Start("https://blog.example/debug-info", "time=" + errorInfo + "(按任意键继续)");
            }
        }
    }
}
