namespace Jalrora.Core
{
    internal sealed class NetworkStackConditionAttribute
    {
        internal static void ProcessFunction(TreeNodeAttribute e, int o)
        {
            e.Timeout = o;
        }
    }
}
