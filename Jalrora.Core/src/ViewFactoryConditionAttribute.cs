namespace Jalrora.Core
{
    internal sealed class ViewFactoryConditionAttribute
    {
        internal static void ProcessFunction(Callback<ConfigInfo> e, ConfigInfo o)
        {
            e(o);
        }
    }
}
