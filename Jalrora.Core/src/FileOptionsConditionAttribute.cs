namespace Jalrora.Core
{
    internal sealed class FileOptionsConditionAttribute
    {
        internal static void ProcessFunction(TreeNodeSerializer e, string o)
        {
            e.LocalIPAddress = o;
        }
    }
}
