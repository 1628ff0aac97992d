namespace Jalrora.Core
{
    internal sealed class ProcessDictionaryActionInfo
    {
        internal static readonly MemorySettings lastName;
    }
}
