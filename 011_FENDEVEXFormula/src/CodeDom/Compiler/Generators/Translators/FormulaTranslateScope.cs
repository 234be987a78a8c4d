/*
 * A string-keyed bag of values for one translation scope, tagged with a FormulaTranslateScopeType.
 */
using System.Collections.Generic;

namespace FENDEVEX.Formula.CodeDom.Compiler.Generators.Translators
{
    public class FormulaTranslateScope : Dictionary<string, object>
    {
        private FormulaTranslateScopeType _scopeType;

        public FormulaTranslateScopeType ScopeType
        {
            get => _scopeType;
            set => _scopeType = value;
        }

        public FormulaTranslateScope(FormulaTranslateScopeType scopeType)
        {
            ScopeType = scopeType;
        }

        /// <summary>
        /// Scans the entries in order and returns default(T) for a missing key; a stored value of
        /// another type makes the cast throw.
        /// </summary>
        public T Get<T>(string key)
        {
            foreach (var kv in this)
            {
                if (kv.Key == key)
                    return (T)kv.Value;
            }
            return default;
        }

        /// <summary>
        /// Adds a new key or overwrites an existing one, so it never throws on a duplicate key.
        /// </summary>
        public void Set<T>(string key, T val)
        {
            if (ContainsKey(key))
            {
                this[key] = val;
            }
            else
            {
                Add(key, val);
            }
        }
    }
}
