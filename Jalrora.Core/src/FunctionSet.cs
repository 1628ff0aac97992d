namespace Jalrora.Core
{
    /// <summary>
    /// STUN error response raised as an exception; its error code comes from the VectorLayout
    /// registration of this type.
    /// </summary>
    internal sealed class FunctionSet : VectorLayout
    {
        public FunctionSet() : this(null)
        {
        }

        public FunctionSet(string message) : base(message)
        {
        }
    }
}
