namespace Jalrora.Core
{
    internal sealed class ServerConditionAttribute
    {
    }
}
