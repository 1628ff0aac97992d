namespace Jalrora.Core
{
    internal sealed class ActivatorTypeConditionAttribute
    {
        internal static byte[] ProcessFunction(int e)
        {
            return new byte[e];
        }
    }
}
