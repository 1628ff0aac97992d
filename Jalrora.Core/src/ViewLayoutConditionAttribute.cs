namespace Jalrora.Core
{
    internal sealed class ViewLayoutConditionAttribute
    {
        internal static void ProcessFunction(PaneLoader e, TransportAddress o)
        {
            e.ServerAddress = o;
        }
    }
}
