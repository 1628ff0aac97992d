namespace Jalrora.Core
{
    internal sealed class DockingPaneConverterActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static TcpAcceptArgs ProcessFunction(object e)
        {
            return (TcpAcceptArgs)e;
        }
    }
}
