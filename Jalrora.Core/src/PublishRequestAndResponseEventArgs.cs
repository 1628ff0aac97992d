namespace Jalrora.Core
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Collection type whose element type is PublishArgs.
    /// </summary>
    [ComVisible(true)]
    public sealed class ViewList : AssemblyHelper<PublishArgs>
    {
    }

    /// <summary>
    /// NodeEventArgs type whose item type is PublishArgs.
    /// </summary>
    [ComVisible(true)]
    public sealed class NodeQueue : NodeEventArgs<PublishArgs>
    {
        public NodeQueue()
        {
        }

        /// <summary>
        /// Sets the request arguments and returns this, for use in one expression.
        /// </summary>
        internal NodeQueue ComplexCast(PublishArgs e)
        {
            MethodArgs = e;
            return this;
        }
    }
}
