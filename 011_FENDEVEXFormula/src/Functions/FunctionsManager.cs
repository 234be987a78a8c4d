using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using FENDEVEX.Formula.Functions.Attributes;
using FENDEVEX.Formula.Functions.FunctionsMethods;

namespace FENDEVEX.Formula.Functions
{
    /// <summary>
    /// Static registry of the formula language's built-in functions, keyed by function name, with
    /// separate tables for ordinary and drawing-style functions.
    /// </summary>
    public static class FunctionsManager
    {
        #region 字段

        /// <summary>
        /// Ordinary functions by name. Each name maps to a list, so one name can hold several
        /// overloads or alias entries.
        /// </summary>
        private static readonly IDictionary<string, List<MethodModel>> FunctionsMethods = new Dictionary<string, List<MethodModel>>();

        /// <summary>
        /// Drawing-style functions, kept apart from FunctionsMethods so that a name lookup searches
        /// only one family.
        /// </summary>
        private static readonly IDictionary<string, List<MethodModel>> PaintStyleMethods = new Dictionary<string, List<MethodModel>>();

        /// <summary>
        /// Ordinary functions that carry a method mapping, gathered in one list so they can be
        /// scanned without walking every name.
        /// </summary>
        private static readonly List<MethodModel> FunctionsHasMappingMethods = new List<MethodModel>();

        /// <summary>
        /// Drawing-style counterpart of FunctionsHasMappingMethods.
        /// </summary>
        private static readonly List<MethodModel> PaintStyleHasMappingMethods = new List<MethodModel>();

        /// <summary>
        /// Public and mutable. Anything added here is visible to every caller, because the class
        /// keeps no private copy.
        /// </summary>
        public static readonly List<KeywordModel> FormulaKeywords = new List<KeywordModel>();

        /// <summary>
        /// Public and mutable, with the same sharing rule as FormulaKeywords.
        /// </summary>
        public static readonly List<FunctionDescriptor> FunctionDescriptors = new List<FunctionDescriptor>();

        /// <summary>
        ///     类与其构造函数的映射
        /// </summary>
        public static readonly IDictionary<Type, Func<IFunctions>> FunctionsTypeAndImplementDictionary
            = new Dictionary<Type, Func<IFunctions>>
            {
                { typeof(String), () => new StringMethods() },
                { typeof(Back), () => new BackMethods() },
                { typeof(BaseLine), () => new BaseLineMethods() },
                { typeof(BaseMath), () => new BaseMathMethods() },
                { typeof(BaseTime), () => new BaseTimeMethods() },
                { typeof(Line), () => new LineMethods() },
                { typeof(Macd), () => new MacdMethods() },
                { typeof(Mark), () => new MarkMethods() },
                { typeof(Strategy), () => new StrategyMethods() },
            };

        #endregion

        #region 构造函数

        /// <summary>
        /// Static field initializers run in textual order before this body. The dictionaries and
        /// lists are therefore already created when Initialize fills them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static FunctionsManager()
        {

            // Runs once per AppDomain, on the first touch of any member. An exception here makes
            // every later use throw TypeInitializationException.
            Initialize();
        }

        #endregion

        #region 公开方法

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<MethodModel> GetFunction(string name)
        {
            return default(List<MethodModel>);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<MethodModel> GetPaintFunction(string name)
        {
            return default(List<MethodModel>);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsFunction(string name)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsPaintFunction(string name)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool TryGetKeyword(string text, out KeywordModel keyword)
        {
            keyword = null;
            return default(bool);

        }

        #endregion

        #region 私有方法
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Initialize()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<MethodModel> GetFunctionsMethodsByName(string name)
        {
            return default(List<MethodModel>);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<MethodModel> GetPaintStyleMethodsByName(string name)
        {
            return default(List<MethodModel>);
		}
        #endregion
    }
}
