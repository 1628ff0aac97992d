namespace Jalrora.Core
{
    internal sealed class SelectionLayoutConditionAttribute
    {
        internal static void ProcessFunction(TreeNodeSerializer e, int o)
        {
            e.LocalPort = o;
        }
    }
}
