namespace Jalrora.Core
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Collection type whose element type is DeviceDictionary.
    /// </summary>
    [ComVisible(true)]
    public sealed class ViewList : AssemblyHelper<DeviceDictionary>
    {
    }

    /// <summary>
    /// NodeEventArgs type whose item type is DeviceDictionary.
    /// </summary>
    [ComVisible(true)]
    public sealed class NodeQueue : NodeEventArgs<DeviceDictionary>
    {
        public NodeQueue()
        {
        }

        /// <summary>
        /// Sets the request arguments and returns this, for use in one expression.
        /// </summary>
        internal NodeQueue ComplexCast(DeviceDictionary e)
        {
            MethodArgs = e;
            return this;
        }
    }
}
