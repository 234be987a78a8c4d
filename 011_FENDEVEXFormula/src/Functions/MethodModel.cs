using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using FENDEVEX.Formula.Functions.Attributes;
using FENDEVEX.Formula.Functions.FunctionsMethods;
using Newtonsoft.Json;

namespace FENDEVEX.Formula.Functions
{
    /// <summary>
    /// Metadata for one formula function, built from a reflected method and the categories of its
    /// declaring type. Every field except attachedBarDataFieldNames is readonly, so only the
    /// constructor can set it.
    /// </summary>
    public class MethodModel
    {
        #region 字段

        /// <summary>
        /// Backing fields are hidden from the debugger so that only the matching properties show
        /// when the object is inspected.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly Type declaringType;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly Type returnType;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly List<ParameterModel> parameters;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly IMethodMapping methodMapping;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly string name;

        /// <summary>
        /// Nullable, so a function that declares no action type can be told apart from one that
        /// declares the enum's default value.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly ActionType? actionType;

        /// <summary>
        /// Other names the function can be called by. FunctionsManager keys its lists by name,
        /// which lets one model show up under several names.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly List<string> alias;

        /// <summary>
        /// Decides whether the model belongs with FunctionsManager's drawing-style tables or its
        /// ordinary ones.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly bool isPaintStyle;

        /// <summary>
        /// An attribute instance, or null when the method is not tied to a bar data field.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly BarBaseDataFieldAttribute barBaseDataField;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly FunctionDescriptor functionDescriptor;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly List<KeywordModel> keywords;

        /// <summary>
        /// RefBefore and RefAfter are independent flags; a function may set both, either or
        /// neither.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly bool refBefore;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly bool refAfter;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly bool isDrawLine;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly bool isConstant;

        /// <summary>
        /// Holds the attribute object itself rather than a flag, so any settings it carries stay
        /// reachable at evaluation time.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly RecalculateBeforeAttribute recalculateBefore;

        /// <summary>
        /// This is the only field that is not readonly, so it can be replaced after construction
        /// through the AttachedBarDataFieldNames setter. Code holding the old list will not see the
        /// replacement.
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
                return default(Type);
            }
        }

        public Type ReturnType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(Type);
            }
        }

        public List<ParameterModel> Parameters
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(List<ParameterModel>);
            }
        }

        public IMethodMapping MethodMapping
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(IMethodMapping);
            }
        }

        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(string);
            }
        }

        public ActionType? ActionType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(ActionType?);
            }
        }

        public List<string> Alias
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(List<string>);
            }
        }

        public bool IsPaintStyle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }

        public BarBaseDataFieldAttribute BarBaseDataField
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(BarBaseDataFieldAttribute);
            }
        }

        public FunctionDescriptor FunctionDescriptor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(FunctionDescriptor);
			}
        }

        public List<KeywordModel> Keywords
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(List<KeywordModel>);
            }
        }

        public bool RefBefore
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }

        public bool RefAfter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }

        public bool IsDrawLine
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }

        public bool IsConstant
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }

        public RecalculateBeforeAttribute RecalculateBefore
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(RecalculateBeforeAttribute);
            }
        }

        /// <summary>
        /// The only settable property on this type. Every other member is fixed at construction.
        /// </summary>
        public List<string> AttachedBarDataFieldNames
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(List<string>);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {

            }
        }

        #endregion

        #region 构造方法

        /// <summary>
        /// Builds the model from a reflected method. typeCategories holds the categories of the
        /// declaring type, so the same list can be passed for every method of that type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MethodModel(MethodInfo method, List<FunctionCategory> typeCategories)
        {
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// Called only from inside this type, while the model is being built, to record one keyword
        /// together with its mapping.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddKeywordAndMapping(KeywordModel keyword)
        {

        }

        #endregion
    }
}
