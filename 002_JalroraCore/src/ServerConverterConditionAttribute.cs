namespace Jalrora.Core
{
    internal sealed class ServerConverterConditionAttribute
    {
    }
}
