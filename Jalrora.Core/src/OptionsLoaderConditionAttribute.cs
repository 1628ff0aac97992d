namespace Jalrora.Core
{
    internal sealed class OptionsLoaderConditionAttribute
    {
        internal static void ProcessFunction(Callback<DeviceSite> e, DeviceSite o)
        {
            e(o);
        }
    }
}
