namespace Jalrora.Core
{
    internal sealed class NetworkHelper
    {
        internal static string ProcessFunction(MenuItemLayout e)
        {
            return e.TextContent;
        }
    }
}
