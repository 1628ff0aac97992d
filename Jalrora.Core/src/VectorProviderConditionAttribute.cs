namespace Jalrora.Core
{
    internal sealed class VectorProviderConditionAttribute
    {
        internal static void ProcessFunction(IceCandidate e, AssemblyResolver o)
        {
            e.Role = o;
        }
    }
}
