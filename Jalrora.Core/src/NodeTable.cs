namespace Jalrora.Core
{
    /// <summary>
    /// A STUN error response with an error code that has no more specific error type; the numeric
    /// code is kept.
    /// </summary>
    internal class NodeTable : VectorLayout
    {
        public NodeTable(string message, int errorCode)
            : base(message)
        {
            ErrorCode = errorCode;
        }

        public int ErrorCode { get; private set; }
    }
}
