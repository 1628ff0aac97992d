namespace Jalrora.Core
{
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Collection type whose element type is ConnectArgs.
    /// </summary>
    [ComVisible(true)]
    public sealed class ConnectionTable : AssemblyHelper<ConnectArgs>
    {
    }

    /// <summary>
    /// Collection type whose element type is BindArgs.
    /// </summary>
    [ComVisible(true)]
    public sealed class ClientTable : AssemblyHelper<BindArgs>
    {
    }
}
