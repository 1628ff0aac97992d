namespace Jalrora.Core
{
    internal sealed class FileStackConditionAttribute
    {
        internal static int ProcessFunction(ResourceContext e)
        {
            return e.Port;
        }
    }
}
