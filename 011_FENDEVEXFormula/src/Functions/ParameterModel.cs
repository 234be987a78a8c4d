/*
 * Describes one reflected method parameter for the formula layer: its type, whether it is a
 * BarDataField series, whether it carries NonVariable, an optional list of allowed strings, and
 * whether it is optional or a params array. Everything is read once from the ParameterInfo in the
 * constructor and then exposed read-only. MethodModel builds one per user-visible parameter and
 * uses IsOptional and IsParams to bound argument counts.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using FENDEVEX.Formula.Functions.Attributes;
using Newtonsoft.Json;

namespace FENDEVEX.Formula.Functions
{
    public class ParameterModel
    {
        #region 字段

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly Type parameterType;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly bool isBarDataField;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly bool nonVariable;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly bool isStringOneOf;

        /// <summary>
        /// Never null: it is empty when the parameter has no StringOneOf attribute.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly List<string> validStrings;

        #endregion

        #region 属性

        public Type ParameterType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return parameterType;
            }
        }

        public bool IsBarDataField
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return isBarDataField;
            }
        }

        public bool NonVariable
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return nonVariable;
            }
        }

        public bool IsStringOneOf
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return isStringOneOf;
            }
        }

        public List<string> ValidStrings
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return validStrings;
            }
        }

        #endregion

        #region 构造方法


        [MethodImpl(MethodImplOptions.NoInlining)]
        public ParameterModel(ParameterInfo parameterInfo)
        {
            parameterType = parameterInfo.ParameterType;
            // IsGenericType is checked first because GetGenericTypeDefinition throws on a
            // non-generic type; any closed BarDataField<T> matches, whatever T is.
            isBarDataField = parameterType.IsGenericType && parameterType.GetGenericTypeDefinition() == typeof(DataStorage.BarDataField<>);
            nonVariable = parameterInfo.GetCustomAttribute<NonVariableAttribute>() != null;
            var oneOf = parameterInfo.GetCustomAttribute<StringOneOfAttribute>();
            isStringOneOf = oneOf != null;
            // Copies the attribute's items into a new list, so changing ValidStrings leaves the
            // attribute untouched.
            validStrings = oneOf == null ? new List<string>() : new List<string>(oneOf.Items);
            // A params parameter carries ParamArrayAttribute, which is how reflection exposes the
            // params keyword.
            IsParams = parameterInfo.GetCustomAttribute<ParamArrayAttribute>() != null;
            // True for parameters declared with a default value, and Accepts leaves these out of
            // the required count.
            IsOptional = parameterInfo.IsOptional;
        }

        /// <summary>A params array taking the remaining arguments.</summary>
        public bool IsParams { get; }

        /// <summary>Has a default value and may be left out.</summary>
        public bool IsOptional { get; }

        #endregion
    }
}
