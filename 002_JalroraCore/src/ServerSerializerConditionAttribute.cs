namespace Jalrora.Core
{
    internal sealed class ServerSerializerConditionAttribute
    {
    }
}
