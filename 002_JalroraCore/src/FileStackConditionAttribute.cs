namespace Jalrora.Core
{
    internal sealed class FileStackConditionAttribute
    {
        internal static int ProcessFunction(AddressAttribute e)
        {
            return e.Port;
        }
    }
}
