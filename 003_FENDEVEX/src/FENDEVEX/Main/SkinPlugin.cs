/*
 * Collects skin names offered by plugin assemblies. GetAllPluginType maps each assembly to its
 * plugin types, and GetSkinNameList yields the names for each type. Each name is paired with the
 * full name of its type's assembly, and the assemblies themselves are handed back through the out
 * parameter.
 */
using FENDEVEX.Hosting;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace FENDEVEX.Main
{
    class SkinPlugin
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IEnumerable<MySkinName> GetAllSkinInfoFromPlugin(out IEnumerable<Assembly> skinAssemblies)
        {
            var allTypeList = this.GetAllPluginType();
            List<MySkinName> skinRet = new List<MySkinName>();
            foreach (var kv in allTypeList)
            {
                foreach (var type in kv.Value)
                {
                    var skinNameAry = this.GetSkinNameList(type);
                    // Each name is tagged with its assembly's full name, so the same skin name
                    // from two assemblies gives two separate entries rather than one.
                    skinRet.AddRange(skinNameAry.Select(p => new MySkinName(type.Assembly.FullName, p)));
                }
            }

            // The out parameter is filled from the dictionary keys, so it includes assemblies
            // whose type lists yielded no skin names.
            skinAssemblies = allTypeList.Keys.ToArray();
            return skinRet;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<string> GetSkinNameList(Type type)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Dictionary<Assembly, List<Type>> GetAllPluginType()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<Assembly> GetAllSkinPluginAssembly()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetSkinPluginPath()
        {
            return null;
        }
    }
}
