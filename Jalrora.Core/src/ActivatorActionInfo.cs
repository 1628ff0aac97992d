namespace Jalrora.Core
{
    internal sealed class ActivatorActionInfo
    {
        internal static AllocateRequest ProcessFunction(StunMessage e)
        {
            return (AllocateRequest)e;
        }
    }
}
