using Autofac;
using System;
using System.Runtime.CompilerServices;

namespace FENDEVEX.Hosting
{
    /// <summary>
    /// Implements both the read side and the builder side, so one instance can be configured and
    /// then resolved from.
    /// </summary>
    public class AppHostContainer : IAppHostContainer, IAppHostContainerBuilder
    {
        /// <summary>
        /// Backing scope for ServiceProvider; it is typed as a lifetime scope, not a root
        /// container, so callers only see ILifetimeScope.
        /// </summary>
        private ILifetimeScope m_ServiceProvider;

        /// <summary>
        /// Takes a callback so callers register services on an Autofac ContainerBuilder without
        /// creating one themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Build(Action<ContainerBuilder> builderAction)
        {
            lock (m_Lock)
            {
                // The first call builds the container; each later call adds its registrations in a
                // child scope, which then serves every resolve (it still sees the earlier ones).
                if (m_ServiceProvider == null)
                {
                    var builder = new ContainerBuilder();
                    builderAction?.Invoke(builder);
                    m_ServiceProvider = builder.Build();
                }
                else
                {
                    m_ServiceProvider = m_ServiceProvider.BeginLifetimeScope(b => builderAction?.Invoke(b));
                }
                AppHost.Default.SetServiceValue(m_ServiceProvider);
            }
        }

        private readonly object m_Lock = new object();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal AppHostContainer()
        {
        }

        public ILifetimeScope ServiceProvider
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return m_ServiceProvider;
            }
        }
    }
}
