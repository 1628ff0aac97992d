namespace Jalrora.Core
{
    internal sealed class MethodTableConditionAttribute
    {
        internal static void ProcessFunction(OptionsInvoker e, PathSettings o)
        {
            e.HostCandidate = o;
        }
    }
}
