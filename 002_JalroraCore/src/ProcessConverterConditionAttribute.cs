namespace Jalrora.Core
{
    internal sealed class ProcessConverterConditionAttribute
    {
    }
}
