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
            return null;
        }

        public void Dispose()
        {
            
        }

        public object ResolveOptional(Type handler)
        {
           return null;
        }

        private ILifetimeScope _scope = null;
        private ILifetimeScope _create = null;

    }
}
