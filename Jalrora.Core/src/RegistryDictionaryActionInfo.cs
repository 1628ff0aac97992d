namespace Jalrora.Core
{
    internal sealed class RegistryDictionaryActionInfo
    {
        internal static readonly SctpUnrecognizedChunkTypeCause lastName;
    }
}
