namespace Jalrora.Core
{
    internal sealed class IconProviderConditionAttribute
    {
        internal static void ProcessFunction(IceComponent e, int o)
        {
            e.SctpChannelCount = o;
        }
    }
}
