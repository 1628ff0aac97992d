namespace Jalrora.Core
{
    internal sealed class ResourceDesigner
    {
        internal static void ProcessFunction(QueueLayout<ReferenceLoader> e, ReferenceLoader o)
        {
            e(o);
        }
    }
}
