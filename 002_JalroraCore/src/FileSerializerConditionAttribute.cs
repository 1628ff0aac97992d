namespace Jalrora.Core
{
    internal sealed class FileSerializerConditionAttribute
    {
    }
}
