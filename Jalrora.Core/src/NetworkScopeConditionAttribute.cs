namespace Jalrora.Core
{
    internal sealed class NetworkScopeConditionAttribute
    {
        internal static Device ProcessFunction(FormStack e)
        {
            return e.Socket;
        }
    }
}
