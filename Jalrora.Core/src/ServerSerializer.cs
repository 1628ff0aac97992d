namespace Jalrora.Core
{
    internal sealed class ServerSerializer
    {
        internal static void ProcessFunction(MenuItemLayout e, System.Exception o)
        {
            e.Exception = o;
        }
    }
}
