namespace Jalrora.Core
{
    internal sealed class StreamDictionaryConditionAttribute
    {
    }
}
