namespace Jalrora.Core
{
    internal sealed class ViewContextConditionAttribute
    {
        internal static QueueLayout<RegistryScope> ProcessFunction(AspectManager e) { return e.OnComplete; }
    }
}
