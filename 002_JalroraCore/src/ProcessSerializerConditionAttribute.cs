namespace Jalrora.Core
{
    internal sealed class ProcessSerializerConditionAttribute
    {
    }
}
