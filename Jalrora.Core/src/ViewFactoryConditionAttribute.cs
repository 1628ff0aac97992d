namespace Jalrora.Core
{
    internal sealed class ViewFactoryConditionAttribute
    {
        internal static void ProcessFunction(QueueLayout<ConfigInfo> e, ConfigInfo o)
        {
            e(o);
        }
    }
}
