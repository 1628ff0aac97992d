namespace Jalrora.Core
{
    internal sealed class MethodConverterConditionAttribute
    {
    }
}
