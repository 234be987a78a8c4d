// Stand-in for the lookup classes through which the program reads its hidden strings, flags and
// types. It decodes nothing: every string is empty, every flag false, every type handle empty
// (Type.GetTypeFromHandle gives null).
using System;

namespace StringLookup
{
    internal static class StringLookup
    {
        public static string pIrpivGBbY(int id) => string.Empty;

        public static bool fGgpcsd9dE(int id) => false;

        public static string Get(int id) => string.Empty;

        public static bool Check(int id) => false;

        public static string GetString(int id) => string.Empty;
    }
}

namespace ResourceTypes
{
    internal static class TypeHandles
    {
        public static RuntimeTypeHandle e53w34m968awCm9P85taUZe(int id) => default(RuntimeTypeHandle);
    }
}

namespace FENDEVEX.Main
{
    internal static class TypeHandles
    {
        public static RuntimeTypeHandle GetTypeHandle(int id) => default(RuntimeTypeHandle);
    }
}
