/*
 * Builds, once per process in the static constructor, a name-indexed registry of formula functions
 * and paint styles. It reflects over each interface listed in FunctionsTypeAndImplementDictionary
 * and over PaintStyle's own public instance methods. Each qualifying method becomes a MethodModel,
 * and Register files it under its upper-cased name, aliases and keyword names in one of two
 * dictionaries while filling the shared keyword and descriptor catalogues. A lookup first tries an
 * exact case-insensitive dictionary hit, and only then scans the methods that carry an
 * IMethodMapping, so a name resolves to a list of candidates or to null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using FENDEVEX.Formula.Functions.Attributes;
using System.Linq;
using System.Reflection;
using FENDEVEX.Formula.Functions.Implements;
using FENDEVEX.Formula.Functions.Interfaces;

namespace FENDEVEX.Formula.Functions
{
    public static class FunctionsManager
    {
        #region 字段

        /// <summary>
        /// Maps an upper-case name to every function MethodModel filed under it, so one list can
        /// hold overloads and methods that share an alias or keyword.
        /// </summary>
        private static readonly IDictionary<string, List<MethodModel>> FunctionsMethods = new Dictionary<string, List<MethodModel>>();

        private static readonly IDictionary<string, List<MethodModel>> PaintStyleMethods = new Dictionary<string, List<MethodModel>>();

        /// <summary>
        /// Functions carrying an IMethodMapping, scanned in registration order when no dictionary
        /// key matches.
        /// </summary>
        private static readonly List<MethodModel> FunctionsHasMappingMethods = new List<MethodModel>();

        private static readonly List<MethodModel> PaintStyleHasMappingMethods = new List<MethodModel>();

        /// <summary>
        /// Filled by Register from both functions and paint styles; for each exact name, only the
        /// first keyword seen is kept.
        /// </summary>
        public static readonly List<KeywordModel> FormulaKeywords = new List<KeywordModel>();

        public static readonly List<FunctionDescriptor> FunctionDescriptors = new List<FunctionDescriptor>();

        /// <summary>
        ///     类与其构造函数的映射
        /// </summary>
        public static readonly IDictionary<Type, Func<IFunctions>> FunctionsTypeAndImplementDictionary
            = new Dictionary<Type, Func<IFunctions>>
            {
                { typeof(IKLineDataFunctions), () => new KLineDataFunctions() },
                { typeof(IMathFunctions), () => new MathFunctions() },
                { typeof(ILogicalFunctions), () => new LogicalFunctions() },
                { typeof(ITimeFunctions), () => new TimeFunctions() },
                { typeof(IFinancialStatisticsFunctions), () => new FinancialStatisticsFunctions() },
                { typeof(IMathematicalStatisticsFunctions), () => new MathematicalStatisticsFunctions() },
                { typeof(IFutureFunctions), () => new FutureFunctions() },
                { typeof(IDrawFunctions), () => new DrawFunctions() },
                { typeof(IEncryptedOutputFunctions), () => new EncryptedOutputFunctions() },
                { typeof(ITradeFunctions), () => new TradeFunctions() },
            };

        #endregion

        #region 构造函数

        [MethodImpl(MethodImplOptions.NoInlining)]
        static FunctionsManager()
        {

            // All field initializers, including FunctionsTypeAndImplementDictionary declared after
            // the collections, run before this body, so Initialize sees every collection it reads
            // and fills.
            Initialize();
        }

        #endregion

        #region 公开方法

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<MethodModel> GetFunction(string name)
        {
            // On a direct hit this returns the registry's own list, so a caller that modifies it
            // changes later lookups.
            return GetFunctionsMethodsByName(name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<MethodModel> GetPaintFunction(string name)
        {
            return GetPaintStyleMethodsByName(name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsFunction(string name)
        {
            // Also true when only a method mapping matches, because the lookup falls back to
            // scanning mapped methods.
            return GetFunctionsMethodsByName(name) != null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsPaintFunction(string name)
        {
            return GetPaintStyleMethodsByName(name) != null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool TryGetKeyword(string text, out KeywordModel keyword)
        {
            // Matches ignoring case; if two registered keywords differ only in case, the earlier
            // one is returned.
            keyword = FormulaKeywords.FirstOrDefault(k => string.Equals(k.Name, text, StringComparison.OrdinalIgnoreCase));
            return keyword != null;
        }

        #endregion

        #region 私有方法
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Initialize()
        {
            // Only the keys are used here; the factories are never called, so registration needs
            // no function instance.
            foreach (var type in FunctionsTypeAndImplementDictionary.Keys)
            {
                // Categories are read once per interface, and the same list instance is handed to
                // every method of that interface.
                var categories = type.GetCustomAttributes<FunctionCategoryAttribute>().Select(c => c.ToFunctionCategory()).ToList();
                // Methods tagged NonFunction are skipped; every other method returned here becomes
                // a registered function.
                foreach (var method in type.GetMethods())
                    if (method.GetCustomAttribute<NonFunctionAttribute>() == null)
                        Register(new MethodModel(method, categories), FunctionsMethods, FunctionsHasMappingMethods);
            }
            var paintCategories = typeof(PaintStyle).GetCustomAttributes<FunctionCategoryAttribute>().Select(c => c.ToFunctionCategory()).ToList();
            // DeclaredOnly drops inherited object members and IsSpecialName drops property and
            // event accessors, leaving ordinary public instance methods.
            foreach (var method in typeof(PaintStyle).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                if (!method.IsSpecialName && method.GetCustomAttribute<NonFunctionAttribute>() == null)
                    Register(new MethodModel(method, paintCategories), PaintStyleMethods, PaintStyleHasMappingMethods);
        }

        /// <summary>
        /// Files a method under its keywords, aliases and upper-case name; keywords and descriptors
        /// go to the catalogue once per name.
        /// </summary>
        private static void Register(MethodModel model, IDictionary<string, List<MethodModel>> methods, List<MethodModel> mappingMethods)
        {
            // Example: a method named Cross with alias cross and keyword CROSS yields CROSS three
            // times; Distinct collapses these, so the model enters that list once rather than
            // three times.
            var names = model.Keywords.Select(k => k.Name).Concat(model.Alias).Concat(new[] { model.Name }).Select(n => n.ToUpperInvariant()).Distinct();
            foreach (var name in names)
            {
                // A new name gets its list on first use, and later methods with the same name
                // append to that list.
                if (!methods.TryGetValue(name, out var list))
                    methods[name] = list = new List<MethodModel>();
                list.Add(model);
            }
            foreach (var keyword in model.Keywords)
                if (FormulaKeywords.TrueForAll(k => k.Name != keyword.Name))
                    FormulaKeywords.Add(keyword);
            // Descriptors are deduplicated by name, so among several overloads only the first
            // one's descriptor is kept.
            if (model.FunctionDescriptor != null && FunctionDescriptors.TrueForAll(d => d.Name != model.FunctionDescriptor.Name))
                FunctionDescriptors.Add(model.FunctionDescriptor);
            if (model.MethodMapping != null)
                mappingMethods.Add(model);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<MethodModel> GetFunctionsMethodsByName(string name)
        {
            // Null or empty names resolve to nothing, so IsFunction returns false for them.
            if (string.IsNullOrEmpty(name))
                return null;
            if (FunctionsMethods.TryGetValue(name.ToUpperInvariant(), out var list))
                return list;
            // The mapping receives the name in its original case, and a fresh list is built on
            // every call.
            var mapped = FunctionsHasMappingMethods.Where(m => m.MethodMapping.Match(name)).ToList();
            // An empty match becomes null, keeping the null-means-unknown result that IsFunction
            // relies on.
            return mapped.Count > 0 ? mapped : null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<MethodModel> GetPaintStyleMethodsByName(string name)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            // Uses the same two-step lookup as GetFunctionsMethodsByName, but against the
            // paint-style registry.
            if (PaintStyleMethods.TryGetValue(name.ToUpperInvariant(), out var list))
                return list;
            var mapped = PaintStyleHasMappingMethods.Where(m => m.MethodMapping.Match(name)).ToList();
            return mapped.Count > 0 ? mapped : null;
        }
        #endregion
    }
}
