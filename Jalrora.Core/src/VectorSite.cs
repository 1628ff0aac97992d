namespace Jalrora.Core
{
    internal sealed class VectorSite
    {
        internal static void ProcessFunction(QueueLayout<AspectTree> e, AspectTree o)
        {
            e(o);
        }
    }
}
