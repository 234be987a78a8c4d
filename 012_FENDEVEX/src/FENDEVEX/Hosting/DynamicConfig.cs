/*
 * Wraps a caller-supplied dictionary with an enable flag and answers key lookups, returning null
 * rather than throwing when a key is absent.
 */
using System.Collections.Generic;

namespace FENDEVEX.Hosting
{
    public class DynamicConfig
    {
        public bool Enable { get; }

        private Dictionary<string, string> m_Dic;

        public DynamicConfig( bool enable, Dictionary<string, string> contentDic )
        {
            this.Enable = enable;
            this.m_Dic = contentDic;
        }

        public string GetValueByKey( string key )
        {
            // A null dictionary given to the constructor makes this lookup throw.
            if( this.m_Dic.ContainsKey( key ) )
                return this.m_Dic[ key ];

            return null;
        }
    }
}
