namespace Jalrora.Core
{
    internal sealed class IconProviderConditionAttribute
    {
        internal static void ProcessFunction(DiskStream e, int o)
        {
            e.SctpChannelCount = o;
        }
    }
}
