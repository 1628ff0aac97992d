namespace Jalrora.Core
{
    internal sealed class ViewContextConditionAttribute
    {
        internal static QueueLayout<RegistryScope> ProcessFunction(ServiceArgs e) { return e.OnComplete; }
    }
}
