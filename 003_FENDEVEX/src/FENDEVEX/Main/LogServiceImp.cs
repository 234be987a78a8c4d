/*
 * Writes error text to the shared logger. An exception is turned into that text from its innermost
 * exception, plus an optional alias exception and extra data stored in the innermost exception's
 * Data.
 */
using FENDEVEX.Biz;
using FENDEVEX.Hosting;
using FENDEVEX.Hosting.Extensions;
using System;
using System.Linq;

namespace FENDEVEX.Main
{
    public class LogServiceImp : ILogService
    {
        public void LogError(string errorInfo)
        {
            try
            {
                // Any failure inside the logger is caught and dropped, so a failing logger does
                // not throw to the caller.
                GobalVariables.logger.Error(errorInfo);
            }
            catch (Exception ex)
            { }
        }

        public void LogError(Exception ex)
        {
            var baseEx = ex.GetBaseException();

            // An alias stored under Constants.m_ExceptionAlias replaces ex for the user-facing
            // part, while the innermost exception still supplies the detailed part.
            if (baseEx.Data.Contains(Constants.m_ExceptionAlias))
            {
                ExceptionAlias exAlias = baseEx.Data[Constants.m_ExceptionAlias] as ExceptionAlias;
                if (exAlias != null && exAlias.Exception != null)
                {
                    ex = exAlias.Exception;
                }
            }


            //传递的ex是别名异常，这个是需要显示给用户看的异常
            //比如:XXX类库中有一个XXX方法,XXX方法接收参数xxx 可能会抛出异常,但是我们已经catch住并记录日志了
            //但是我们觉得XXX方法接收的参数xxx，容易让第三方看不明白，要用其他名字来代替xxx，而这个替代名字，就叫别名

            string innerException = string.Empty;
            if (baseEx.Data.Contains(Constants.m_ExceptionAdditionalInfo))
            {
                //这个method属性，表明了在方法中发生异常时，上层调用该方法时使用的参数
                innerException = (baseEx.Data[Constants.m_ExceptionAdditionalInfo]?.ToString() ?? string.Empty);
                innerException += "\r\n";
            }
            innerException += "堆栈跟踪如下：\r\n";
            innerException += baseEx.StackTrace;

            string exInfo;
            // Equality holds only when ex had no inner exception and no alias replaced it; a
            // wrapped exception without an alias also takes the two-part branch below.
            if (ex == baseEx)
            {
                //说明发生异常时没有使用别名异常
                exInfo = string.Format("{0}\r\nStackTrace={1}\r\nException={2}",
                  baseEx.Message,
                  innerException,
                  baseEx.GetType());
            }
            else
            {
                exInfo = string.Format("消息=[{0}]\r\nStackTrace=[{1}]\r\nException=[{2}]\r\n",
                    ex.Message,
                    ex.StackTrace,
                    ex.GetType());

                exInfo = string.Format("正常的显示给用户看(可能由别名异常创建)的异常信息:\r\n{0}\r\n详细异常信息:\r\nError=[{1}]\r\nStackTrace=[{2}]\r\nException=[{3}]\r\n",
                    exInfo, baseEx.Message,
                    innerException,
                    baseEx.GetType());
            }

            // Goes through the string overload so the same catch guards this call too.
            LogError(exInfo);
        }
    }
}
