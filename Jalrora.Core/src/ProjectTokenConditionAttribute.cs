namespace Jalrora.Core
{
    internal sealed class ProjectTokenConditionAttribute
    {
        internal static void ProcessFunction(byte[] e)
        {
            StunAttribute.BlankIPv6AddressBytes = e;
        }
    }
}
