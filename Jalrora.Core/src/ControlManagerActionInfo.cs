namespace Jalrora.Core
{
    internal sealed class ControlManagerActionInfo
    {
        /// <summary>
        /// All slots start at default; a negative e throws OverflowException.
        /// </summary>
        internal static TcpSocket[] ProcessFunction(int e)
        {
            return new TcpSocket[e];
        }
    }
}
