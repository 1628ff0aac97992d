namespace Jalrora.Core
{
    internal sealed class MethodResolverConditionAttribute
    {
        internal static void ProcessFunction(TextFileLayout e, MediaStream o)
        {
            e.MediaStream = o;
        }
    }
}
