namespace Jalrora.Core
{
    internal sealed class RegistryDictionaryActionInfo
    {
    }
}
