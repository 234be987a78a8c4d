/*
 * Assembly-level attribute, allowed once per assembly and not inherited, that carries a version
 * string given at construction and returns it unchanged through a read-only property; the string
 * is stored as passed, without checking.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace FENDEVEX.Hosting
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false, Inherited = false)]
    public class AssemblyInternalVersionAttribute : Attribute
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly string m_Version;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AssemblyInternalVersionAttribute(string version)
        {
            m_Version = version;
        }

        public string Version
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return m_Version;
            }
        }
    }
}
