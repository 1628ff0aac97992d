namespace Jalrora.Core
{
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    /// <summary>
    /// NodeEventArgs type whose item type is BookmarkStack.
    /// </summary>
    [ComVisible(true)]
    public sealed class VectorLoader : NodeEventArgs<BookmarkStack>
    {
        public VectorLoader()
        {
        }
    }

    /// <summary>
    /// Collection type whose element type is BookmarkStack.
    /// </summary>
    [ComVisible(true)]
    public sealed class DeploymentConverter : AssemblyHelper<BookmarkStack>
    {
    }
}
