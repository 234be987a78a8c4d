/*
 * Keeps process-wide caches for event subscriptions: one handler instance per handler type and one
 * Handle method per argument type. Each cache is filled on first use under a lock, after an
 * unlocked fast check. Instances of this class carry one subscription's handler type and
 * encryption flag.
 */
using System;
using System.Collections.Generic;

namespace IXROREL.Net.TcpClient
{
    internal class SubInfo
    {

        private static Dictionary<Type, object> stc_InstanceDic = new Dictionary<Type, object>();

        /// <summary>
        /// 根据handlerType获取handler对象实例
        /// </summary>
        /// <param name="handlerType"></param>
        /// <returns></returns>
        public static object GetInstance_HandlerType(Type handlerType, IMLLifetimeScope scope_fac, string scopename)
        {
            if (stc_InstanceDic.ContainsKey(handlerType))
            {
                return stc_InstanceDic[handlerType];
            }

            lock (stc_InstanceDic)
            {
                if (!stc_InstanceDic.ContainsKey(handlerType))
                {
                    // The instance is resolved inside a named lifetime scope that is disposed
                    // straight away. Whatever ResolveOptional returns, null included, stays cached
                    // for the life of the process.
                    using (var scope =scope_fac. BeginLifetimeScope(scopename))
                        stc_InstanceDic.Add(handlerType, scope.ResolveOptional(handlerType));
                }
                return stc_InstanceDic[handlerType];
            }
        }

        private static Dictionary<Type, System.Reflection.MethodInfo> stc_MethodDic = new Dictionary<Type, System.Reflection.MethodInfo>();
        /// <summary>
        /// 获取方法  argType 为handler 的方法的参数   （argType可能是List<Event>）
        /// </summary>
        /// <param name="handlerType"></param>
        /// <param name="argType"></param>
        /// <returns></returns>
        public static System.Reflection.MethodInfo GetMethod_Handler(Type handlerType, Type argType)
        {
            // The key is argType alone; a cached MethodInfo is returned only when it was taken from
            // the same handlerType, otherwise the method is looked up on handlerType.
            System.Reflection.MethodInfo cached;
            if (stc_MethodDic.TryGetValue(argType, out cached) && cached != null && cached.ReflectedType == handlerType)
            {
                return cached;
            }

            lock (stc_MethodDic)
            {
                if (stc_MethodDic.TryGetValue(argType, out cached) && cached != null && cached.ReflectedType == handlerType)
                {
                    return cached;
                }
                // GetMethod returns null when no Handle takes exactly argType. A null entry never
                // passes the cache check, and an entry from another handler type is not replaced,
                // so those cases repeat the lookup on every call.
                var method = handlerType.GetMethod("Handle", new Type[] { argType });
                if (!stc_MethodDic.ContainsKey(argType))
                {
                    stc_MethodDic.Add(argType, method);
                }
                return method;
            }

        }

        public Type HandlerType { get; set; }

        public bool IsEncrypt { get; set; }
    }
}
