namespace Jalrora.Core
{
    internal sealed class ReferenceTypeConditionAttribute
    {
        internal static int ProcessFunction(StunClientSettings e)
        {
            return e.Timeout;
        }
    }
}
