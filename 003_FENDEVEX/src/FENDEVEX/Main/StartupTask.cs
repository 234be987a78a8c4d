/*
 * Startup task that reports Order 0 and whose Execute does nothing.
 */
using FENDEVEX.Core.Infrastructure;

namespace FENDEVEX.Main
{
    public class StartupTask : IStartupTask
    {
        /// <summary>
        /// 实现此接口类被执行的顺序，0最先
        /// </summary>
        public int Order { get { return 0; } }

        /// <summary>
        /// 执行
        /// </summary>
        public void Execute()
        {
        }
    }
}
