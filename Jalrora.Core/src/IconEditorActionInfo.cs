namespace Jalrora.Core
{
    internal sealed class IconEditorActionInfo
    {
        internal static readonly Callback<MemoryConverter> lastName;
    }
}
