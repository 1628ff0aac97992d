namespace Jalrora.Core
{
    internal sealed class ProjectOptions
    {
        internal static void ProcessFunction(QueueLayout<DomainEditor> e, DomainEditor o)
        {
            e(o);
        }
    }
}
