namespace Jalrora.Core
{
    internal sealed class StoreEditor
    {
        internal static void ProcessFunction(Callback<EmulatorLoader> e, EmulatorLoader o)
        {
            e(o);
        }
    }
}
