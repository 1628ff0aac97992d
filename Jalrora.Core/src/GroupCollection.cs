namespace Jalrora.Core
{
    internal sealed class GroupCollection
    {
        internal static bool ProcessFunction(RegistryFactory e)
        {
            return e.Beginning;
        }
    }
}
