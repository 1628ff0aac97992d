namespace Jalrora.Core
{
    /// <summary>
    /// STUN error response raised as an exception; its error code comes from the VectorLayout
    /// registration of this type.
    /// </summary>
    internal sealed class PartitionScope : VectorLayout
    {
        public PartitionScope() : this(null)
        {
        }

        public PartitionScope(string message) : base(message)
        {
        }
    }
}
