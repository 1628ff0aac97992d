namespace Jalrora.Core
{
    internal sealed class StoreEditor
    {
        internal static void ProcessFunction(QueueLayout<EmulatorLoader> e, EmulatorLoader o)
        {
            e(o);
        }
    }
}
