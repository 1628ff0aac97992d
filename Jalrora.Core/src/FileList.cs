namespace Jalrora.Core
{
    internal sealed class FileList
    {
        internal static void ProcessFunction(QueueLayout<MenuItemLayout> e, MenuItemLayout o)
        {
            e(o);
        }
    }
}
