namespace Jalrora.Core
{
    /// <summary>
    /// STUN error response raised as an exception; its error code comes from the VectorLayout
    /// registration of this type.
    /// </summary>
    internal sealed class FunctionTree : VectorLayout
    {
        public FunctionTree() : this(null)
        {
        }

        public FunctionTree(string message) : base(message)
        {
        }
    }
}
