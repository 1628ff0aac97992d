namespace Jalrora.Core
{
    internal sealed class OutlineOptionsConditionAttribute
    {
        internal static byte[] ProcessFunction()
        {
            return TextFileSet.BlankIPv6AddressBytes;
        }
    }
}
