/*
 * Runs application startup in a fixed order. First, registrars sorted by Order and classes marked
 * with ServiceAttribute are built into the container. Next come every module's PreInitialize and
 * then every Initialize, after which the named registrations queued in IocMainApi are built in,
 * followed by every PostInitialize. Startup tasks then run by Order. Types are discovered through
 * ITypeFinder, and only classes with a public parameterless constructor are instantiated.
 */
using Autofac;
using FENDEVEX.Core.Dependency.AutofacApi;
using FENDEVEX.Core.DependencyInjection;
using FENDEVEX.Core.Infrastructure;
using FENDEVEX.Core.Infrastructure.DependencyManagement;
using FENDEVEX.Hosting;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace FENDEVEX.Core.Configuration.Startup
{
    /// <summary>
    /// 模块启动：三个阶段，所有模块的一个阶段完成后才进入下一个阶段
    /// </summary>
    public interface IModuleStartup
    {
        void PreInitialize();
        void Initialize();
        void PostInitialize();
    }

    public abstract class AppModuleStartup : IModuleStartup
    {
        public virtual void PreInitialize()
        {
        }

        public virtual void Initialize()
        {
        }

        public virtual void PostInitialize()
        {
        }
    }

    /// <summary>
    /// 程序启动：在各部分中找出 IDependencyRegistrar、[Service] 类、IModuleStartup 和 IStartupTask
    /// 并依次执行
    /// </summary>
    public class AppStart
    {
        private readonly ITypeFinder m_TypeFinder;

        public AppStart() : this(new AppDomainTypeFinder())
        {
        }

        public AppStart(ITypeFinder typeFinder)
        {
            m_TypeFinder = typeFinder;
        }

        public void Start()
        {
            var config = Ifx.Config;

            // 1. Registrars (by Order) and [Service] classes go into the container.
            var registrars = CreateInstances<IDependencyRegistrar>().OrderBy(r => r.Order).ToList();
            // Scanning for typeof(object) covers every concrete class in the FENDEVEX assemblies;
            // only those carrying ServiceAttribute are kept.
            var services = m_TypeFinder.FindClassesOfType(typeof(object))
                .Select(t => new { Type = t, Attr = t.GetCustomAttribute<ServiceAttribute>() })
                .Where(p => p.Attr != null).ToList();
            AppHost.Container.Build(builder =>
            {
                foreach (var registrar in registrars)
                    registrar.Register(builder, m_TypeFinder, config);
                foreach (var service in services)
                {
                    // Without Singleton, Autofac's default applies and each resolve creates a new
                    // instance.
                    var registration = builder.RegisterType(service.Type).As(service.Attr.ApiType ?? service.Type);
                    if (service.Attr.Lifetime == ServiceLifetime.Singleton)
                        registration.SingleInstance();
                }
            });

            // 2. Module start-ups, phase by phase; what they register goes in after Initialize.
            var modules = CreateInstances<IModuleStartup>();
            modules.ForEach(m => m.PreInitialize());
            modules.ForEach(m => m.Initialize());
            // This runs after Initialize, so registrations made in PreInitialize or Initialize
            // reach the container before PostInitialize can resolve them.
            AppHost.Container.Build(IIocMainApiExtentions.IocApi.TakePending());
            modules.ForEach(m => m.PostInitialize());

            // 3. Start-up tasks by Order.
            foreach (var task in CreateInstances<IStartupTask>().OrderBy(t => t.Order))
                task.Execute();
        }

        private List<T> CreateInstances<T>()
        {
            // Types without a public parameterless constructor are skipped without error, because
            // GetConstructor(Type.EmptyTypes) finds only public constructors.
            return m_TypeFinder.FindClassesOfType(typeof(T))
                .Where(t => t.GetConstructor(Type.EmptyTypes) != null)
                .Select(t => (T)Activator.CreateInstance(t))
                .ToList();
        }
    }
}
