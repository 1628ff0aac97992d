namespace Jalrora.Core
{
    internal sealed class IconList
    {
        internal static void ProcessFunction(RegistryFactory e, int o)
        {
            e.StreamIdentifier = o;
        }
    }
}
