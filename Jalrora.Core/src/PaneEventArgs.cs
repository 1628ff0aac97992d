namespace Jalrora.Core
{
    /// <summary>
    /// STUN error response raised as an exception; its error code comes from the VectorLayout
    /// registration of this type.
    /// </summary>
    internal sealed class PaneEventArgs : VectorLayout
    {
        public PaneEventArgs() : this(null)
        {
        }

        public PaneEventArgs(string message) : base(message)
        {
        }
    }
}
