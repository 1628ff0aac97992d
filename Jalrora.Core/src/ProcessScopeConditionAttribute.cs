namespace Jalrora.Core
{
    internal sealed class ProcessScopeConditionAttribute
    {
        internal static VirtualUdpSocket ProcessFunction(ToolbarResolver e)
        {
            return e.VirtualSocket;
        }
    }
}
