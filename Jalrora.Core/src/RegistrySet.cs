namespace Jalrora.Core
{
    internal sealed class RegistrySet
    {
        internal static void ProcessFunction(QueueLayout<LineTable> e, LineTable o)
        {
            e(o);
        }
    }
}
