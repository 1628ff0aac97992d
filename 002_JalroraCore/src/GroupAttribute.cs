namespace Jalrora.Core
{
    internal sealed class GroupAttribute
    {
        internal static string ProcessFunction(AddressAttribute e)
        {
            return e.IPAddress;
        }
    }
}
