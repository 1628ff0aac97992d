namespace Jalrora.Core
{
    /// <summary>
    /// STUN error response raised as an exception; its error code comes from the VectorLayout
    /// registration of this type.
    /// </summary>
    internal sealed class NetworkScope : VectorLayout
    {
        public NetworkScope() : this(null)
        {
        }

        public NetworkScope(string message) : base(message)
        {
        }
    }
}
