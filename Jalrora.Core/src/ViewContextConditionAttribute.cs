namespace Jalrora.Core
{
    internal sealed class ViewContextConditionAttribute
    {
        internal static Callback<RegistryScope> ProcessFunction(ServiceArgs e) { return e.OnComplete; }
    }
}
