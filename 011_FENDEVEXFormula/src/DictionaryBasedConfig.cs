/*
 * A string-keyed dictionary of untyped values with typed accessors. Get<T>(name) converts what it
 * finds: JSON containers are deserialized and other values go through Convert.ChangeType. The
 * overload that takes a default value and GetOrCreate only cast the stored object, so the value
 * must already have the requested type. A missing key gives default(T), null or the supplied
 * default, depending on the overload.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace FENDEVEX.Formula
{
    public class DictionaryBasedConfig : Dictionary<string, object>
    {
        /// <summary>
        /// Tries to get a configuration value for the specified key.
        /// </summary>
        /// <param name="name">Key.</param>
        public T Get<T>(string name)
        {
            var data = this;

            if (!data.TryGetValue(name, out var val))
                return default(T);

            // For string the stored object is cast, not converted, so it must already be a string.
            if (typeof(T) == typeof(string))
                return (T)val;

            // A JProperty is unwrapped to its value, so its JSON payload is what gets converted.
            if (val is JProperty)
                val = (val as JProperty).Value;

            if (val is JContainer container)
                return container.ToObject<T>();

            // Scalars are converted, so a stored long 5 read as int gives 5.
            return (T)Convert.ChangeType(val, typeof(T));
        }

        public void Set<T>(string name, T value)
        {
            this[name] = value;
        }

        public object Get(string name)
        {
            if (TryGetValue(name, out var val))
                return val;
            else
                return null;
        }

        public object Get(string name, object defaultValue)
        {
            if (TryGetValue(name, out var val))
                return val;
            else
                return defaultValue;
        }

        public T Get<T>(string name, T defaultValue)
        {
            // Unlike Get<T>(name), this does no conversion, so a boxed long read as int will not
            // cast.
            if (TryGetValue(name, out var val))
                return (T)val;
            else
                return defaultValue;
        }

        public T GetOrCreate<T>(string name, Func<T> creator)
        {
            if (TryGetValue(name, out var val))
                return (T)val;

            // The creator runs only when the key is missing, and its result is stored so later
            // calls reuse it.
            val = creator();
            this[name] = val;
            return (T)val;
        }
    }
}
