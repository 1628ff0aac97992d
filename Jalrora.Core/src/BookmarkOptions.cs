namespace Jalrora.Core
{
    internal sealed class BookmarkOptions
    {
        internal static AssemblyLayout ProcessFunction(IconToken e)
        {
            return e.SupportedAddressTypes;
        }
    }
}
