namespace Jalrora.Core
{
    internal sealed class TreeNodeStreamConditionAttribute
    {
        internal static void ProcessFunction(NetworkLayout e, ConnectArgs o)
        {
            e.ConnectArgs = o;
        }
    }
}
