namespace Jalrora.Core
{
    internal sealed class OutlineOptionsConditionAttribute
    {
        internal static byte[] ProcessFunction()
        {
            return StunAttribute.BlankIPv6AddressBytes;
        }
    }
}
