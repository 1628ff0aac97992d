namespace Jalrora.Core
{
    internal sealed class BitmapFactory
    {
        internal static void ProcessFunction(ActivitySerializer e, RegistryType o)
        {
            e.MessageBroker = o;
        }
    }
}
