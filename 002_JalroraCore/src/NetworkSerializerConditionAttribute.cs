namespace Jalrora.Core
{
    internal sealed class NetworkSerializerConditionAttribute
    {
    }
}
