namespace Jalrora.Core
{
    internal sealed class RegistryFactoryConditionAttribute
    {
        internal static void ProcessFunction(ContextSerializer e, string o)
        {
            e.Value = o;
        }
    }
}
