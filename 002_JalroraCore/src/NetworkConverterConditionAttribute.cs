namespace Jalrora.Core
{
    internal sealed class NetworkConverterConditionAttribute
    {
    }
}
