namespace Jalrora.Core
{
    internal sealed class SelectionService
    {
        internal static object ProcessFunction(PackageResolver e)
        {
            return e.Sender;
        }
    }
}
