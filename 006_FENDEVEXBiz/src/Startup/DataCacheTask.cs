/*
 * Startup task with order 0 whose Execute does nothing.
 */
using FENDEVEX.Core.Infrastructure;
using FENDEVEX.Core.DependencyInjection;
using FENDEVEX.Biz.BaseContract;

namespace FENDEVEX.Biz.Startup
{
    public class DataCacheTask : IStartupTask
    {
        public int Order => 0;

        public void Execute()
        {
        }
    }
}
