namespace Jalrora.Core
{
    internal sealed class StreamAttributeConditionAttribute
    {
        internal static void ProcessFunction(TreeNodeAttribute e, string o)
        {
            e.ServerIPAddress = o;
        }
    }
}
