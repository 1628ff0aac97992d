namespace Jalrora.Core
{
    /// <summary>
    /// STUN error response raised as an exception; its error code comes from the VectorLayout
    /// registration of this type.
    /// </summary>
    internal sealed class ControlHelper : VectorLayout
    {
        public ControlHelper() : this(null)
        {
        }

        public ControlHelper(string message) : base(message)
        {
        }
    }
}
