/*
 * Captures, once per reflected method, what the formula layer needs to resolve and call it:
 * declaring and return types, the user-visible parameters, its names (aliases, keywords, mapping)
 * and a set of behavioural flags read from custom attributes. Every value is computed in the
 * constructor from the MethodInfo and from the categories of the declaring type, then exposed
 * through read-only properties. AttachedBarDataFieldNames is the only property that can be
 * replaced later. FunctionsManager builds one instance per method and files it under its names,
 * and Accepts lets a caller check an argument count against the parameter list.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using FENDEVEX.Formula.Functions.Attributes;
using System.Linq;
using Newtonsoft.Json;

namespace FENDEVEX.Formula.Functions
{
    /// <summary>
    /// The properties hand out the internal lists themselves, so edits through Parameters, Alias or
    /// Keywords change this model and every registry entry that points to it.
    /// </summary>
    public class MethodModel
    {
        #region 字段

        /// <summary>
        /// DebuggerBrowsable Never hides these backing fields in the debugger, leaving only the
        /// matching properties visible.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly Type declaringType;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly Type returnType;

        /// <summary>
        /// Holds only the parameters a formula supplies, so its count can be compared directly with
        /// an argument count in Accepts.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly List<ParameterModel> parameters;

        /// <summary>
        /// Null unless the method carries an attribute implementing IMethodMapping;
        /// FunctionsManager consults only the non-null ones.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly IMethodMapping methodMapping;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly string name;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly ActionType? actionType;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly List<string> alias;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly bool isPaintStyle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly BarBaseDataFieldAttribute barBaseDataField;

        /// <summary>
        /// Null when FunctionDescriptorAttribute is absent; otherwise its Categories are replaced
        /// with those of the declaring type.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly FunctionDescriptor functionDescriptor;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly List<KeywordModel> keywords;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly bool refBefore;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly bool refAfter;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly bool isDrawLine;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly bool isConstant;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly RecalculateBeforeAttribute recalculateBefore;

        /// <summary>
        /// Not readonly, because the setter below may replace the list after construction.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<string> attachedBarDataFieldNames;

        #endregion

        #region 属性

        public Type DeclaringType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return declaringType;
            }
        }

        public Type ReturnType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return returnType;
            }
        }

        public List<ParameterModel> Parameters
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return parameters;
            }
        }

        public IMethodMapping MethodMapping
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return methodMapping;
            }
        }

        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return name;
            }
        }

        public ActionType? ActionType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return actionType;
            }
        }

        public List<string> Alias
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return alias;
            }
        }

        public bool IsPaintStyle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return isPaintStyle;
            }
        }

        public BarBaseDataFieldAttribute BarBaseDataField
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return barBaseDataField;
            }
        }

        public FunctionDescriptor FunctionDescriptor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return functionDescriptor;
			}
        }

        public List<KeywordModel> Keywords
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return keywords;
            }
        }

        public bool RefBefore
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return refBefore;
            }
        }

        public bool RefAfter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return refAfter;
            }
        }

        public bool IsDrawLine
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return isDrawLine;
            }
        }

        public bool IsConstant
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return isConstant;
            }
        }

        public RecalculateBeforeAttribute RecalculateBefore
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return recalculateBefore;
            }
        }

        public List<string> AttachedBarDataFieldNames
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return attachedBarDataFieldNames;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                attachedBarDataFieldNames = value;
            }
        }

        #endregion

        #region 构造方法

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MethodModel(MethodInfo method, List<FunctionCategory> typeCategories)
        {
            // Method is a get-only auto property, so the constructor is the only place it can be
            // assigned.
            Method = method;
            declaringType = method.DeclaringType;
            returnType = method.ReturnType;
            name = method.Name;
            // Uses an exact type comparison, so methods declared on any other type, including a
            // subclass, are treated as functions.
            isPaintStyle = declaringType == typeof(PaintStyle);
            // Functions take their context first; paint styles are PaintStyle instance methods.
            parameters = method.GetParameters().Skip(isPaintStyle ? 0 : 1).Select(p => new ParameterModel(p)).ToList();
            // If several mapping attributes are present, only the first one returned by reflection
            // is used.
            methodMapping = method.GetCustomAttributes().OfType<IMethodMapping>().FirstOrDefault();
            // The null-conditional leaves actionType null when the attribute is missing instead of
            // throwing.
            actionType = method.GetCustomAttribute<ActionAttribute>()?.ActionType;
            // AliasAttribute may repeat, and every alias is kept as written, duplicates included;
            // Register later upper-cases and deduplicates them.
            alias = method.GetCustomAttributes<AliasAttribute>().Select(a => a.Name).ToList();
            barBaseDataField = method.GetCustomAttribute<BarBaseDataFieldAttribute>();
            functionDescriptor = method.GetCustomAttribute<FunctionDescriptorAttribute>()?.ToFunctionDescriptor();
            // This overwrites whatever categories the attribute produced. The list instance is
            // shared by every descriptor from the same interface, so changing it for one changes
            // all of them.
            if (functionDescriptor != null)
                functionDescriptor.Categories = typeCategories;
            // Created before the loop because AddKeywordAndMapping reads this list and appends to
            // it.
            keywords = new List<KeywordModel>();
            foreach (var keyword in method.GetCustomAttributes<KeywordAttribute>())
                AddKeywordAndMapping(keyword.ToKeywordModel());
            // These are marker attributes where only presence matters: each flag is true when its
            // attribute exists and false otherwise.
            refBefore = method.GetCustomAttribute<RefBeforeAttribute>() != null;
            refAfter = method.GetCustomAttribute<RefAfterAttribute>() != null;
            isDrawLine = method.GetCustomAttribute<DrawLineAttribute>() != null;
            isConstant = method.GetCustomAttribute<ConstantMethodAttribute>() != null;
            // Kept as the attribute object itself rather than a flag; it is null when absent.
            recalculateBefore = method.GetCustomAttribute<RecalculateBeforeAttribute>();
            // Always a list, which is empty when the method has no AttachedBarDataField
            // attributes.
            attachedBarDataFieldNames = method.GetCustomAttributes<AttachedBarDataFieldAttribute>().Select(a => a.ShortName).ToList();
        }

        /// <summary>Reflected method.</summary>
        public MethodInfo Method { get; }

        /// <summary>Whether a call with <paramref name="count"/> arguments fits this method.</summary>
        public bool Accepts(int count)
        {
            // Optional and params parameters are left out, so required counts only the arguments
            // that must be supplied.
            var required = parameters.Count(p => !p.IsOptional && !p.IsParams);
            // Example: for parameters (x, y = 1, params z), required is 1, so 0 arguments fails
            // and 1 passes. Seven arguments also pass, because the params array lifts the upper
            // bound. Without z, Count would be 2 and a third argument would fail.
            return count >= required && (count <= parameters.Count || parameters.Any(p => p.IsParams));
        }

        #endregion

        #region 私有方法

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddKeywordAndMapping(KeywordModel keyword)
        {
            // Names are compared ignoring case, so KeyWord and KEYWORD on one method keep only the
            // first.
            if (keywords.TrueForAll(k => !string.Equals(k.Name, keyword.Name, StringComparison.OrdinalIgnoreCase)))
                keywords.Add(keyword);
        }

        #endregion
    }
}
