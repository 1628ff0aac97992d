namespace Jalrora.Core
{
    internal sealed class OutlineScopeConditionAttribute
    {
        internal static void ProcessFunction(IceCandidate e, bool o)
        {
            e.IsControlling = o;
        }
    }
}
