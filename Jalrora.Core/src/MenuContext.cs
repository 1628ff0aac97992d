namespace Jalrora.Core
{
    /// <summary>
    /// STUN error response raised as an exception; its error code comes from the VectorLayout
    /// registration of this type.
    /// </summary>
    internal sealed class MenuContext : VectorLayout
    {
        public MenuContext() : this(null)
        {
        }

        public MenuContext(string message) : base(message)
        {
        }
    }
}
