namespace Jalrora.Core
{
    internal sealed class VectorServiceConditionAttribute
    {
        internal static TurnRequestEventArgs ProcessFunction(ConnectionContext e)
        {
            return e.ServerArgs;
        }
    }
}
