using Autofac;
using IXROREL.Net.TcpClient;
using System;

namespace FENDEVEX.TradeApi.Future.IxvaLor
{
    /// <summary>
    /// Wraps an Autofac lifetime scope behind IMLLifetimeScope, so callers need no direct Autofac
    /// reference.
    /// </summary>
    public class MLLifetimeScope : IMLLifetimeScope, IDisposable
    {
        /// <summary>
        /// The given scope is stored as is, with no null check.
        /// </summary>
        public MLLifetimeScope(ILifetimeScope scope)
        {
            _scope = scope;
        }

        public IMLLifetimeScope BeginLifetimeScope(string scopename)
        {
            var child = new MLLifetimeScope(_scope.BeginLifetimeScope(scopename));
            child._create = child._scope;
            return child;
        }

        /// <summary>
        /// Disposes only a scope this wrapper began itself; the scope handed to the constructor
        /// belongs to the caller.
        /// </summary>
        public void Dispose()
        {
            _create?.Dispose();
            _create = null;
        }

        public object ResolveOptional(Type handler)
        {
           return _scope.ResolveOptional(handler);
        }

        private ILifetimeScope _scope = null;
        private ILifetimeScope _create = null;

    }
}
