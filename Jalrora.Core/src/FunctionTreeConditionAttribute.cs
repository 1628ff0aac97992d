namespace Jalrora.Core
{
    internal sealed class FunctionTreeConditionAttribute
    {
        internal static void ProcessFunction(ConnectionContext e, TurnRequestEventArgs o)
        {
            e.ServerArgs = o;
        }
    }
}
