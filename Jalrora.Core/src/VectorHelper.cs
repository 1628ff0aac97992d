namespace Jalrora.Core
{
    internal sealed class VectorHelper
    {
        internal static int[] ProcessFunction(FunctionOptions e)
        {
            return e.SupportedSrtpProtectionProfiles;
        }
    }
}
