namespace Jalrora.Core
{
    internal sealed class WindowSerializer
    {
        internal static bool ProcessFunction(RegistryFactory e)
        {
            return e.Ending;
        }
    }
}
