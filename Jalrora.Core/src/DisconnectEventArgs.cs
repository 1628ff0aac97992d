namespace Jalrora.Core
{
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    /// <summary>
    /// NodeEventArgs type whose item type is DisconnectArgs.
    /// </summary>
    [ComVisible(true)]
    public sealed class VectorLoader : NodeEventArgs<DisconnectArgs>
    {
        public VectorLoader()
        {
        }
    }

    /// <summary>
    /// Collection type whose element type is DisconnectArgs.
    /// </summary>
    [ComVisible(true)]
    public sealed class DeploymentConverter : AssemblyHelper<DisconnectArgs>
    {
    }
}
