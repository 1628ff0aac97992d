namespace Jalrora.Core
{
    internal sealed class StoreOptions
    {
        internal static void ProcessFunction(Callback<EmulatorSite> e, EmulatorSite o)
        {
            e(o);
        }
    }
}
