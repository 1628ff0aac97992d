namespace Jalrora.Core
{
    internal sealed class StoreDictionaryConditionAttribute
    {
        internal static QueueLayout<ProjectFactory> ProcessFunction(BindArgs e) { return e.OnComplete; }
    }
}
