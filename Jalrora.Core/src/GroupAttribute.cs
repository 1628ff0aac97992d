namespace Jalrora.Core
{
    internal sealed class GroupAttribute
    {
        internal static string ProcessFunction(ReferenceOptions e)
        {
            return e.IPAddress;
        }
    }
}
