namespace Jalrora.Core
{
    internal sealed class TreeNodeResolver
    {
        internal static void ProcessFunction(QueueSite e, string o)
        {
            e.Reason = o;
        }
    }
}
