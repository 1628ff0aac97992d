namespace Jalrora.Core
{
    internal sealed class AssistantDesignerConditionAttribute
    {
        internal static void ProcessFunction(TurnTcpAllocation e, TcpSocket o)
        {
            e.Socket = o;
        }
    }
}
