namespace Jalrora.Core
{
    internal sealed class MethodResolverConditionAttribute
    {
        internal static void ProcessFunction(TextFileLayout e, RegistryContext o)
        {
            e.MediaStream = o;
        }
    }
}
