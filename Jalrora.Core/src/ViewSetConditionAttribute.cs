namespace Jalrora.Core
{
    internal sealed class ViewSetConditionAttribute
    {
        internal static RegistryContext[] ProcessFunction(System.Collections.Generic.List<RegistryContext> e)
        {
            return e.ToArray();
        }
    }
}
