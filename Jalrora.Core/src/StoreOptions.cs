namespace Jalrora.Core
{
    internal sealed class StoreOptions
    {
        internal static void ProcessFunction(QueueLayout<EmulatorSite> e, EmulatorSite o)
        {
            e(o);
        }
    }
}
