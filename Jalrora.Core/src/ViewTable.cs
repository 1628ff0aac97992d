namespace Jalrora.Core
{
    internal sealed class ViewTable
    {
        internal static string ProcessFunction(PackageResolver e)
        {
            return e.TextContent;
        }
    }
}
