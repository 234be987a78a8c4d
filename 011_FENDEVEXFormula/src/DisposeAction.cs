/*
 * Runs a supplied action when disposed, so a using block can trigger cleanup; every Dispose call
 * runs it again.
 */
using System;

namespace FENDEVEX.Formula
{
    public class DisposeAction : IDisposable
    {
        private readonly Action _action;

        public DisposeAction(Action action)
        {
            _action = action;
        }

        public void Dispose()
        {
            _action();
        }
    }
}
