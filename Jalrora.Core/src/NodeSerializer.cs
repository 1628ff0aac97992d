namespace Jalrora.Core
{
    /// <summary>
    /// STUN error response raised as an exception; its error code comes from the VectorLayout
    /// registration of this type.
    /// </summary>
    internal sealed class NodeSerializer : VectorLayout
    {
        public NodeSerializer() : this(null)
        {
        }

        public NodeSerializer(string message) : base(message)
        {
        }
    }
}
