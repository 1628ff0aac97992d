namespace Jalrora.Core
{
    internal sealed class ViewLayoutConditionAttribute
    {
        internal static void ProcessFunction(PaneLoader e, AddinScope o)
        {
            e.ServerAddress = o;
        }
    }
}
