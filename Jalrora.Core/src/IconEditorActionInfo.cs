namespace Jalrora.Core
{
    internal sealed class IconEditorActionInfo
    {
        internal static readonly QueueLayout<MemoryConverter> lastName;
    }
}
