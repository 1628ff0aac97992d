namespace Jalrora.Core
{
    internal sealed class BookmarkOptions
    {
        internal static AssemblyLayout ProcessFunction(SctpInitChunk e)
        {
            return e.SupportedAddressTypes;
        }
    }
}
