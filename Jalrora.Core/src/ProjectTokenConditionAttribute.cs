namespace Jalrora.Core
{
    internal sealed class ProjectTokenConditionAttribute
    {
        internal static void ProcessFunction(byte[] e)
        {
            TextFileSet.BlankIPv6AddressBytes = e;
        }
    }
}
