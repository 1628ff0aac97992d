namespace Jalrora.Core
{
    internal sealed class IconManagerConditionAttribute
    {
        internal static TcpSocket ProcessFunction(TurnTcpAllocation e)
        {
            return e.Socket;
        }
    }
}
