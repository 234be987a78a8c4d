/*
 * Shared single instance whose Dispose does nothing; the private constructor keeps Instance the
 * only object.
 */
using System;

namespace FENDEVEX.Formula
{
    public sealed class NullDisposable : IDisposable
    {
        private NullDisposable()
        {
        }

        public static NullDisposable Instance { get; } = new NullDisposable();

        public void Dispose()
        {
        }
    }
}
