namespace Jalrora.Core
{
    internal sealed class NetworkEditor
    {
        internal static string ProcessFunction(PageSet e)
        {
            return e.LocalIPAddress;
        }
    }
}
