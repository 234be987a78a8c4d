/*
 * Describes one generated field: its name, whether it is anonymous and, for globals, a default
 * value. Only the Global factory sets IsGlobal and Value; both constructors leave them false and
 * 0.
 */
using System;

namespace FENDEVEX.Formula.CodeDom.Compiler.Generators.Translators
{
    public class FieldInfo
    {
        private string _shortName;

        private bool _isAnonymous;

        private bool _isGlobal;

        private double _value;

        public string ShortName
        {
            get => _shortName;
            set => _shortName = value;
        }

        public bool IsAnonymous
        {
            get => _isAnonymous;
            set => _isAnonymous = value;
        }

        public bool IsGlobal
        {
            get => _isGlobal;
            set => _isGlobal = value;
        }

        public double Value
        {
            get => _value;
            set => _value = value;
        }

        public FieldInfo(string shortName, bool isAnonymous)
        {
            ShortName = shortName;
            IsAnonymous = isAnonymous;
        }

        public FieldInfo(string shortName)
        {
            ShortName = shortName;
        }

        public static FieldInfo Global(string shortName, double value)
        {
            // A null or empty name throws a plain Exception, so every global field gets a usable
            // name.
            if (string.IsNullOrEmpty(shortName))
                throw new Exception($"字段{nameof(shortName)}为空");
            return new FieldInfo(shortName)
            {
                IsGlobal = true,
                Value = value
            };
        }
    }
}
