namespace Jalrora.Core
{
    internal sealed class WindowSettings
    {
        internal static void ProcessFunction(Callback<StreamHelper> e, StreamHelper o)
        {
            e(o);
        }
    }
}
