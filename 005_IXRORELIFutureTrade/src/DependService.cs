/*
 * A static service locator with two registries keyed by the service type, one holding fixed
 * instances and one holding implementation types. GetServiceInstace checks the instance registry
 * first, so a registered instance wins over a registered type under the same key, while a type
 * entry yields a new object on every call. Registrations only ever add, and the first one for a
 * key wins; an unregistered key returns null.
 */
using System;
using System.Collections.Generic;

namespace IXROREL.IFutureTrade
{
    /// <summary>
    /// 依赖服务
    /// </summary>
    public class DependService
    {
        static Dictionary<Type, object> dic1 = new Dictionary<Type, object>();
        static Dictionary<Type, Type> dic2 = new Dictionary<Type, Type>();

        /// <summary>
        /// 注入实现类
        /// </summary>
        /// <param name="instance"></param>
        /// <typeparam name="TService"></typeparam>
        public static void RegisterServiceInstance<TService>(object instance)
        {
            Type t = typeof(TService);

            if (!dic1.ContainsKey(t))
                dic1.Add(t, instance);
        }

        /// <summary>
        /// 注入类型
        /// </summary>
        /// <param name="t"></param>
        /// <typeparam name="TService"></typeparam>
        public static void RegisterServiceType<TService>(Type t)
        {
            Type it = typeof(TService);
            if (!dic2.ContainsKey(it))
                dic2.Add(it, t);
        }

        /// <summary>
        /// 实例化服务
        /// </summary>
        /// <typeparam name="TService">接口类型</typeparam>
        /// <returns></returns>
        public static TService GetServiceInstace<TService>(params object[] args) where TService:class
        {
            Type t = typeof(TService);

            //1.先查找实例类型
            if (dic1.ContainsKey(t))
            {
                return dic1[t] as TService;
            }
            //2.再查找类型
            else if (dic2.ContainsKey(t))
            {
                var instanceType = dic2[t];

                // Activator picks the constructor that matches args; the result is null when the
                // created object is not a TService.
                return Activator.CreateInstance(instanceType, args) as TService;
            }
            else
                return default;
        }

    }
}
