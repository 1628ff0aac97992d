namespace Jalrora.Core
{
    internal sealed class NetworkScopeConditionAttribute
    {
        internal static TcpSocket ProcessFunction(FormStack e)
        {
            return e.Socket;
        }
    }
}
