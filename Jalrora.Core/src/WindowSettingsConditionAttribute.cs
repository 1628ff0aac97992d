namespace Jalrora.Core
{
    internal sealed class WindowSettingsConditionAttribute
    {
        internal static void ProcessFunction(NetworkStream e, AddinScope o)
        {
            e.ServerAddress = o;
        }
    }
}
