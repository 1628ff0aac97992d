namespace Jalrora.Core
{
    internal sealed class ResourceAttribute
    {
        internal static void ProcessFunction(System.Collections.Generic.List<Activator> e, Activator o)
        {
            e.Add(o);
        }
    }
}
