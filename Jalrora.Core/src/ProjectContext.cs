namespace Jalrora.Core
{
    internal sealed class ProjectContext
    {
        internal static void ProcessFunction(RegistryFactory e, bool o)
        {
            e.Acked = o;
        }
    }
}
