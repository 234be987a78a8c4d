/*
 * Keeps the event type and subscribed handler types for each event type name, and resolves
 * incoming server event names to these entries through an optional mapping function. Names match
 * without regard to case, and both dictionaries are guarded by one lock on m_Handlers.
 */
using System;
using System.Collections.Generic;

namespace IXROREL.Net.TcpClient
{
    /// <summary>
    /// 订阅者管理：服务端事件名（即服务端的ModelName）到本地事件类型和处理器的映射
    /// </summary>
    internal class SubscrptionManager
    {
        private readonly Dictionary<string, List<SubInfo>> m_Handlers = new Dictionary<string, List<SubInfo>>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, Type> m_EventTypes = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
        private Func<string, string> m_ServerNameToLocalName;

        public void Subscrption<T, THandler>(bool encrypt) where THandler : IEventHandler<T>
        {
            string name = typeof(T).Name;
            lock (m_Handlers)
            {
                m_EventTypes[name] = typeof(T);
                if (!m_Handlers.TryGetValue(name, out var list))
                    m_Handlers[name] = list = new List<SubInfo>();
                // A handler type is added once per event, so a repeat subscription with another
                // encrypt flag keeps the first flag. The event type entry, by contrast, is
                // overwritten.
                if (!list.Exists(s => s.HandlerType == typeof(THandler)))
                    list.Add(new SubInfo { HandlerType = typeof(THandler), IsEncrypt = encrypt });
            }
        }

        public void RegisterServerEventNameToLocalEventName(Func<string, string> func)
        {
            m_ServerNameToLocalName = func;
        }

        private string ToLocalName(string eventName)
        {
            // If no mapping is registered, or the mapping returns null, the server name is used
            // unchanged.
            return m_ServerNameToLocalName?.Invoke(eventName) ?? eventName;
        }

        public IEnumerable<SubInfo> GetHandlers(string eventName)
        {
            // Returns a copy, so callers can enumerate it outside the lock. An unknown name gives
            // an empty array.
            lock (m_Handlers)
                return m_Handlers.TryGetValue(ToLocalName(eventName), out var list) ? list.ToArray() : new SubInfo[0];
        }

        public Type GetEventTypeByName(string eventName)
        {
            lock (m_Handlers)
                return m_EventTypes.TryGetValue(ToLocalName(eventName), out var type) ? type : null;
        }
    }
}
