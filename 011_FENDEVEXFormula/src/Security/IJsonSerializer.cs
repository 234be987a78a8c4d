/*
 * Declares JSON conversion to and from strings. Camel-case naming is on by default and output
 * stays compact unless indented is set.
 */
using System;

namespace FENDEVEX.Formula.Security
{
    public interface IJsonSerializer
    {
        string Serialize(object obj, bool camelCase = true, bool indented = false);

        T Deserialize<T>(string jsonString, bool camelCase = true);

        Object Deserialize(Type type, string jsonString, bool camelCase = true);
    }
}
