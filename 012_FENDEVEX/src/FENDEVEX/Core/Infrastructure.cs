/*
 * Finds types for startup by reflection. AppDomainTypeFinder loads every FENDEVEX*.dll in the
 * application folder whose assembly name is not loaded yet. It then scans all loaded, non-dynamic
 * FENDEVEX assemblies for concrete classes without open generic parameters that can be assigned to
 * the requested type. Startup tasks and registrars expose an Order that AppStart sorts by.
 */
using Autofac;
using FENDEVEX.Core.Configuration;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace FENDEVEX.Core.Infrastructure
{
    /// <summary>
    /// 查找程序各部分（FENDEVEX.* 程序集）中的类型
    /// </summary>
    public interface ITypeFinder
    {
        IEnumerable<Type> FindClassesOfType(Type assignTypeFrom);
    }

    /// <summary>
    /// 启动任务：模块启动完成后按 Order 执行
    /// </summary>
    public interface IStartupTask
    {
        int Order { get; }
        void Execute();
    }

    /// <summary>
    /// 在程序目录中的 FENDEVEX.* 程序集（已加载的和目录里的）中查找类型
    /// </summary>
    public class AppDomainTypeFinder : ITypeFinder
    {
        public const string AssemblyPrefix = "FENDEVEX";

        public IList<Assembly> GetAssemblies()
        {
            // Files that are not .NET assemblies throw BadImageFormatException and are skipped;
            // the name check keeps an assembly that is already present from loading again.
            foreach (var file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, AssemblyPrefix + "*.dll"))
            {
                try
                {
                    var name = AssemblyName.GetAssemblyName(file);
                    if (!AppDomain.CurrentDomain.GetAssemblies().Any(a => a.GetName().Name == name.Name))
                        Assembly.Load(name);
                }
                catch (BadImageFormatException)
                {
                }
            }
            // The prefix match is ordinal and case-sensitive, so only names starting with exactly
            // FENDEVEX count.
            return AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic && a.GetName().Name.StartsWith(AssemblyPrefix, StringComparison.Ordinal))
                .ToList();
        }

        public IEnumerable<Type> FindClassesOfType(Type assignTypeFrom)
        {
            foreach (var assembly in GetAssemblies())
            {
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    // When some types fail to load, the ones that did load are still used instead
                    // of dropping the whole assembly.
                    types = ex.Types.Where(t => t != null).ToArray();
                }
                // Results are yielded lazily, so GetAssemblies runs again each time the sequence
                // is enumerated.
                foreach (var type in types)
                    if (type.IsClass && !type.IsAbstract && !type.ContainsGenericParameters && assignTypeFrom.IsAssignableFrom(type))
                        yield return type;
            }
        }
    }
}

namespace FENDEVEX.Core.Infrastructure.DependencyManagement
{
    /// <summary>
    /// 各部分向容器登记自己的服务；按 Order 从小到大执行
    /// </summary>
    public interface IDependencyRegistrar
    {
        void Register(ContainerBuilder builder, ITypeFinder typeFinder, AppConfig config);
        int Order { get; }
    }
}

namespace FENDEVEX.Core.Caching
{
    public interface ICacheManager
    {
    }
}
