namespace Jalrora.Core
{
    internal sealed class StoreDictionaryConditionAttribute
    {
        internal static Callback<ProjectFactory> ProcessFunction(BindArgs e) { return e.OnComplete; }
    }
}
