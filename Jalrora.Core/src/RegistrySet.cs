namespace Jalrora.Core
{
    internal sealed class RegistrySet
    {
        internal static void ProcessFunction(Callback<LineTable> e, LineTable o)
        {
            e(o);
        }
    }
}
