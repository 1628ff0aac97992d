namespace Jalrora.Core
{
    internal sealed class SolutionProviderConditionAttribute
    {
        internal static void ProcessFunction(FunctionOptions e, int[] o)
        {
            e.SupportedSrtpProtectionProfiles = o;
        }
    }
}
