/*
 * Copies appSettings into a string dictionary, derives typed trader settings from it, and exposes
 * the result through Ifx.Config, which is created on first use. It also holds the named-service
 * lookup Cif and the IocMainApi queue, where modules record named registrations until AppStart
 * takes them into the container. The Service attribute and its lifetime enum complete the set.
 */
using System.Collections.Generic;
using System.Configuration;

namespace FENDEVEX.Core.Configuration
{
    /// <summary>
    /// 程序配置：本地配置文件（appSettings）中的键值，以及其中的交易设置
    /// </summary>
    public class AppConfig : Dictionary<string, string>
    {
        public AppConfig()
        {
            foreach (string key in ConfigurationManager.AppSettings.AllKeys)
                this[key] = ConfigurationManager.AppSettings[key];
            // TraderConfig is built only after every key has been copied, because it reads its
            // values from this dictionary.
            this.Trader = new TraderConfig(this);
        }

        public TraderConfig Trader { get; }
    }

    public class TraderConfig
    {
        public const string PluginRefreshRateKey = "Trader.PluginRefreshRate";

        internal TraderConfig(AppConfig config)
        {
            // Only a positive integer replaces the 1000 ms default; a missing, non-numeric, zero
            // or negative value keeps 1000. Example: "250" gives 250, while "0" gives 1000.
            if (config.TryGetValue(PluginRefreshRateKey, out var value) && int.TryParse(value, out var rate) && rate > 0)
                this.PluginRefreshRate = rate;
        }

        /// <summary>
        /// 插件刷新间隔（毫秒）
        /// </summary>
        public int PluginRefreshRate { get; } = 1000;
    }
}

namespace FENDEVEX.Core.DependencyInjection
{
    using Autofac;
    using FENDEVEX.Hosting;

    /// <summary>
    /// 程序配置的入口
    /// </summary>
    public static class Ifx
    {
        private static FENDEVEX.Core.Configuration.AppConfig s_Config;

        public static FENDEVEX.Core.Configuration.AppConfig Config
        {
            // Built from appSettings on the first read and reused afterwards.
            get { return s_Config ?? (s_Config = new FENDEVEX.Core.Configuration.AppConfig()); }
        }
    }

    /// <summary>
    /// 按名称取容器中的服务
    /// </summary>
    public class Cif
    {
        /// <summary>
        /// The service registered under the name, or null.
        /// </summary>
        public T ResolveNamed<T>(string name) where T : class
        {
            // The ?. yields null while the container has no service provider, and
            // ResolveOptionalNamed yields null when nothing is registered under the name.
            return AppHost.Container.ServiceProvider?.ResolveOptionalNamed<T>(name);
        }
    }

    public static class Kit
    {
        public static Cif Cif { get; } = new Cif();
    }
}

namespace FENDEVEX.Core.Dependency.AutofacApi
{
    using Autofac;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// 模块启动时登记服务；登记在 AppStart 的模块初始化之后一并放入容器
    /// </summary>
    public class IocMainApi
    {
        private readonly List<Action<ContainerBuilder>> m_Pending = new List<Action<ContainerBuilder>>();

        public void RegisterNamed<TService, TImpl>(string name) where TImpl : TService
        {
            // Each named registration is a singleton: one TImpl instance per container for that
            // name.
            lock (m_Pending)
                m_Pending.Add(b => b.RegisterType<TImpl>().Named<TService>(name).SingleInstance());
        }

        /// <summary>
        /// Takes the registrations made so far (and forgets them).
        /// </summary>
        internal Action<ContainerBuilder> TakePending()
        {
            // Copying and clearing under the lock hands each registration out exactly once. The
            // returned action replays only that copy, so registrations added later wait for the
            // next TakePending.
            lock (m_Pending)
            {
                var actions = m_Pending.ToArray();
                m_Pending.Clear();
                return b => { foreach (var action in actions) action(b); };
            }
        }
    }

    public static class IIocMainApiExtentions
    {
        public static IocMainApi IocApi { get; } = new IocMainApi();
    }
}

namespace FENDEVEX
{
    using System;

    public enum ServiceLifetime
    {
        Transient,
        Singleton
    }

    /// <summary>
    /// 标在服务实现类上：AppStart 把它登记为 ApiType（缺省为类本身）
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class ServiceAttribute : Attribute
    {
        /// <summary>
        /// When ApiType is null, AppStart registers the class as itself. Lifetime defaults to
        /// Transient, the first enum member.
        /// </summary>
        public Type ApiType { get; set; }
        public ServiceLifetime Lifetime { get; set; }
    }
}
