namespace Jalrora.Core
{
    internal sealed class FileConverterConditionAttribute
    {
    }
}
