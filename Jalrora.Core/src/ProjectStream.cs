namespace Jalrora.Core
{
    internal sealed class ProjectStream
    {
        internal static bool ProcessFunction(RegistryFactory e)
        {
            return e.Unordered;
        }
    }
}
