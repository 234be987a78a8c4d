/*
 * Scope abstraction that resolves handler instances from their runtime Type.
 */
using System;

namespace IXROREL.Net.TcpClient
{
    public interface IMLLifetimeScope : IDisposable
    {
        IMLLifetimeScope BeginLifetimeScope(string scopename);

        object ResolveOptional(Type handler);
    } 

}
