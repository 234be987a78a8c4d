/*
 * Finds skin names in plugin assemblies and pairs each normal skin with its special variant.
 * LoadAssemblys loads every *_skin.dll under the plugins folder. ResolveSkinTypes keeps, grouped
 * by assembly, the types whose namespace starts with a fixed prefix. GetAllPropertiesValue creates
 * each type and reads the first string of its Tag_ array properties. GetSkinNames merges those
 * names case-insensitively and returns one MySkinName per distinct normal name, and also hands
 * back the assemblies that contributed types.
 */
using DevExpress.XtraEditors;
using FENDEVEX.Hosting;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace SkinDiscovery
{
    /// <summary>
    /// 插件皮肤加载类
    /// </summary>
    internal class SkinNameProvider
    {
        /// <summary>
        /// Lower-case suffix that marks a special skin name; GetSkinNames checks names for the same
        /// literal after lower-casing them.
        /// </summary>
        public const string SpecialSkinSuffix = "special";

        /// <summary>
        /// 获取构造程序集的Skin (XXX_Skin.dll) 的集合()
        /// </summary>
        /// <returns></returns>
        public IEnumerable<MySkinName> GetSkinNames(out IEnumerable<Assembly> skinAssemblies)
        {
            Dictionary<Assembly, List<Type>> skinTypeSkinAttribute = ResolveSkinTypes();

            // Only assemblies with at least one matching type appear here, so an assembly that
            // loaded but had none is not returned.
            skinAssemblies = skinTypeSkinAttribute.Keys;

            List<string> listSkinNames = new List<string>();

            foreach (var skinType in skinTypeSkinAttribute.Values)
            {
                foreach (var typeEl in skinType)
                {
                    listSkinNames.AddRange(GetAllPropertiesValue(typeEl));
                }
            }

            var normalSkin = new Dictionary<string, string>();//正常皮肤 normal
            var specialSkin = new Dictionary<string, string>(); //特殊皮肤 special

            // Names are keyed by their lower-case form, so names that differ only in case collapse
            // into the first one seen, which keeps its original casing.
            foreach (var one in listSkinNames)
            {
                var temp = one.ToLower();

                if (temp.EndsWith("special"))//这是特殊结尾
                {
                    if (!specialSkin.ContainsKey(temp))
                    {
                        specialSkin.Add(temp, one);
                    }
                }
                else
                {
                    if (!normalSkin.ContainsKey(temp))
                    {
                        normalSkin.Add(temp, one);
                    }
                }
            }

            List<MySkinName> skinList = new List<MySkinName>();

            //转换
            foreach (var keyOneBoth in normalSkin.Keys)
            {
                // Each normal name looks up its key plus "special". For example, "Blue" and
                // "BLUESpecial" give SkinName "Blue" and SkinNameSpecial "BLUESpecial", while a
                // normal name without a partner uses itself. A special name with no normal
                // counterpart is dropped.
                var someNormal = new MySkinName();
                someNormal.SkinName = normalSkin[keyOneBoth];
                if (specialSkin.ContainsKey(keyOneBoth + "special"))
                    someNormal.SkinNameSpecial = specialSkin[keyOneBoth + "special"];
                else
                    someNormal.SkinNameSpecial = someNormal.SkinName;

                someNormal.SkinCaption = someNormal.SkinName;

                skinList.Add(someNormal);
            }

            return skinList;
        }

        /// <summary>
        /// 获取皮肤描述数组
        /// </summary>
        /// <param name="skinType"></param>
        /// <returns></returns>
        List<string> GetAllPropertiesValue(Type skinType)
        {
            // Activator needs a public parameterless constructor; without one it throws, and
            // neither this method nor GetSkinNames catches the exception.
            var instance = Activator.CreateInstance(skinType);

            var propertyArray = skinType.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty);

            List<string> allSkinNames = new List<string>(propertyArray.Length);

            foreach (var property in propertyArray)
            {
                // Only public instance properties named Tag_... whose value is a non-empty string
                // array contribute, and only their first element; for example, a value {"Blue",
                // "x"} adds "Blue".
                if (!property.Name.StartsWith("Tag_"))
                    continue;

                var objVal = property.GetValue(instance, null);
                var arrayVal = objVal as string[];
                if (arrayVal == null)
                    continue;

                if (arrayVal.Length == 0)
                    continue;

                allSkinNames.Add(arrayVal[0]);
            }

            return allSkinNames;
        }
        /// <summary>
        /// 解析皮肤程序集中的皮肤类型
        /// </summary>
        /// <returns></returns>
        Dictionary<Assembly, List<Type>> ResolveSkinTypes()
        {
            List<Assembly> assemblys = LoadAssemblys();

            var dically = new Dictionary<Assembly, List<Type>>(assemblys.Count);

            foreach (var one in assemblys)
            {
                Type[] allTypes = one.GetTypes();

                if (allTypes == null) continue;

                foreach (var currType in allTypes)
                {
                    // A type is kept when its namespace begins with the fixed prefix; types
                    // without a namespace are skipped.
                    if (currType.Namespace != null && currType.Namespace.StartsWith("PaaVfp3yaUXqIO0xkn"))
                    {
                        if (dically.ContainsKey(one))
                        {
                            dically[one].Add(currType);
                        }
                        else
                        {
                            List<Type> tt = new List<Type>(1);
                            tt.Add(currType);
                            dically.Add(one, tt);
                        }
                    }
                }
            }

            return dically;
        }
        /// <summary>
        /// 加载所有皮肤集合
        /// </summary>
        /// <returns></returns>
        List<Assembly> LoadAssemblys()
        {
            try
            {
                // Reading PluginPath creates the folder if it is missing, so the search does not
                // fail on a fresh install; subfolders are searched too.
                string path = PluginPath;

                string[] files = Directory.GetFiles(path, "*_skin.dll", SearchOption.AllDirectories);

                List<Assembly> o = new List<Assembly>(files.Length);

                foreach (var item in files)
                {
                    // A file that fails to load is skipped without stopping the rest, and any
                    // failure while listing files yields an empty list.
                    try
                    {
                        o.Add(Assembly.LoadFile(item));
                    }
                    catch { }
                }

                return o;
            }
            catch (Exception)
            {
                return new List<Assembly>(0);
            }
        }
        /// <summary>
        /// 获取当前插件目录
        /// </summary>
        /// <returns></returns>
        string PluginPath
        {
            get
            {
                var path = AppDomain.CurrentDomain.BaseDirectory + @"plugins\";

                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                return path;
            }
        }

    }
}
