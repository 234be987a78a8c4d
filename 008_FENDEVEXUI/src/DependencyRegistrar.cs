/*
 * Joins the application's Autofac dependency registration with an order value of 10 but adds no
 * registrations to the builder.
 */
using Autofac;
using FENDEVEX.Core.Configuration;
using FENDEVEX.Core.Infrastructure;
using FENDEVEX.Core.Infrastructure.DependencyManagement;

namespace FENDEVEX.UI
{
    public class DependencyRegistrar : IDependencyRegistrar
    {
        public virtual void Register(ContainerBuilder builder, ITypeFinder typeFinder, AppConfig config)
        {
        }

        public int Order => 10;
    }
}
