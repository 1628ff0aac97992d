namespace Jalrora.Core
{
    internal sealed class OptionsSerializerConditionAttribute
    {
        internal static void ProcessFunction(QueueLayout<RegistryLoader> e, RegistryLoader o) { e(o); }
    }
}
