namespace Jalrora.Core
{
    internal sealed class ProjectOptions
    {
        internal static void ProcessFunction(Callback<DomainEditor> e, DomainEditor o)
        {
            e(o);
        }
    }
}
