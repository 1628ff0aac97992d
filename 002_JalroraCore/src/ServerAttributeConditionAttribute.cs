namespace Jalrora.Core
{
    internal sealed class ServerAttributeConditionAttribute
    {
    }
}
