namespace Jalrora.Core
{
    internal sealed class FileList
    {
        internal static void ProcessFunction(Callback<MenuItemLayout> e, MenuItemLayout o)
        {
            e(o);
        }
    }
}
