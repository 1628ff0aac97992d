namespace Jalrora.Core
{
    internal sealed class ProcessDictionaryActionInfo
    {
    }
}
