namespace Jalrora.Core
{
    internal sealed class IconDesigner
    {
        internal static void ProcessFunction(QueueLayout<AddinEditor> e, AddinEditor o)
        {
            e(o);
        }
    }
}
