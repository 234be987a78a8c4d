using Autofac;
using FENDEVEX.Core.Configuration;
using FENDEVEX.Core.Infrastructure;
using FENDEVEX.Core.Infrastructure.DependencyManagement;

namespace FENDEVEX.Main
{
    /// <summary>
    /// 业务层服务注册
    /// </summary>
    public class DependencyRegistrar : IDependencyRegistrar
    {
        /// <summary>
        /// 注册服务
        /// </summary>
        public virtual void Register(ContainerBuilder builder, ITypeFinder typeFinder, AppConfig config)
        {
        }

        /// <summary>
        /// 顺序,0最先，数字越大越迟
        /// </summary>
        public int Order { get { return 20; } }
    }
}
