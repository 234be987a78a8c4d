/*
 * Resolves configuration values by key, first from a server-supplied dictionary, then from local
 * app settings, then from the caller's default, and caches each result with its source. The cache
 * and its lookups share one lock. SetDataSource replaces the server dictionary without clearing
 * the cache, so cached values stay until ClearCache or Clear runs.
 */
using System.Collections.Generic;

using FENDEVEX.Extensions;

namespace FENDEVEX.Hosting
{
    /// <summary>
    /// ServerConfig的读取辅助类, 目标是隔离外界的设置操作(比如将外界的IServerConfigSource传递给Reader)
    /// 以便于支持ServerConfig在内部依赖反转重构时的改变最小化
    /// </summary>
    public class ServerConfigReader : IServerConfigSource
    {
        private object m_Lock = new object();
        private Dictionary<string, string> m_SourceDic = new Dictionary<string, string>();
        /// <summary>
        /// Maps a key to its resolved value and to where it came from: server, local or default.
        /// </summary>
        private Dictionary<string, ValueWrapper> m_ResultCacheDic = new Dictionary<string, ValueWrapper>();

        //提供一种类似partial使用Explicit实现的方式将ICollection<KeyValuePair<string, string>> 转换为 Dictionary<string, string>
        void IServerConfigSource.SetDataSource( ICollection<KeyValuePair<string, string>> source )
        {
            this.m_SourceDic = source.ToRefreshDictionary( a => a.Key, a => a.Value );
        }

        void IServerConfigSource.Clear()
        {
            this.m_SourceDic.Clear();
            this.ClearCache();
        }

        private bool GetValueFromSource<T>( string key, out T result, out string source )
        {
            //这个算法依赖字典的有序性, 后来者居上
            var serverValue = this.m_SourceDic.ContainsKey( key );
            // A server entry wins over local settings even when its text is empty, and
            // GetValueOrDefault then uses the default.
            if( serverValue )
            {
                result = this.m_SourceDic[ key ].To<T>();
                source = "server";
                return true;
            }

            //客户端的配置走到最近的配置文件, 也是后来者居上
            var localValue = GlobalVariableCenter.TryGetLocalAppSettingsValue( key, out string temp );
            if( localValue )
            {
                result = temp.To<T>();
                source = "local";
                return true;
            }

            result = default;
            source = null;
            return false;
        }

        public void ClearCache()
        {
            lock( this.m_Lock )
                this.m_ResultCacheDic.Clear();
        }

        public T GetValueOrDefault<T>( string key, T defaultValue = default )
        {
            lock( this.m_Lock )
            {
                // The cache is keyed only by name, so a later call with another type or default
                // gets the first resolved value converted to the new type.
                if( this.m_ResultCacheDic.TryGetValue( key, out ValueWrapper value ) )
                    return value.Value.To<T>();

                // The value is read as text first, so an empty one is seen before conversion
                // turns it into the type's zero.
                var obtainValue = GetValueFromSource<string>( key, out string result, out string source );
                var isEmptyStringValue = obtainValue && string.IsNullOrEmpty( result );

                // Example: server text "" for a key with default true caches true with source
                // server; a missing key caches true with source default.
                this.m_ResultCacheDic.Add( key, new ValueWrapper()
                {
                    Value = obtainValue && !isEmptyStringValue ? result.To<T>() : defaultValue,
                    Source = obtainValue ? source : "default"
                } );
                return this.m_ResultCacheDic[ key ].Value.To<T>();
            }
        }

        private class ValueWrapper
        {
            public object Value;
            public string Source;
        }
    }
}
