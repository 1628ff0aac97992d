namespace Jalrora.Core
{
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Collection type whose element type is DeploymentContext.
    /// </summary>
    [ComVisible(true)]
    public sealed class ConnectionTable : AssemblyHelper<DeploymentContext>
    {
    }

    /// <summary>
    /// Collection type whose element type is TreeNodeSite.
    /// </summary>
    [ComVisible(true)]
    public sealed class ClientTable : AssemblyHelper<TreeNodeSite>
    {
    }
}
