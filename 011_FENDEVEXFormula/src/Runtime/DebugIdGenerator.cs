using System;
using System.Threading;

namespace FENDEVEX.Formula.Runtime
{
    /// <summary>Readable ids for debugging: type name and a running number.</summary>
    public static class DebugIdGenerator
    {
        private static int _next;

        public static string Generate(Type type) => type.Name + "#" + Interlocked.Increment(ref _next);
    }
}
