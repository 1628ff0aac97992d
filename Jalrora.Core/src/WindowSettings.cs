namespace Jalrora.Core
{
    internal sealed class WindowSettings
    {
        internal static void ProcessFunction(QueueLayout<StreamHelper> e, StreamHelper o)
        {
            e(o);
        }
    }
}
