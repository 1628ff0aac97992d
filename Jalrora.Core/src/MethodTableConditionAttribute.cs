namespace Jalrora.Core
{
    internal sealed class MethodTableConditionAttribute
    {
        internal static void ProcessFunction(OptionsInvoker e, HostCandidate o)
        {
            e.HostCandidate = o;
        }
    }
}
