namespace Jalrora.Core
{
    internal sealed class ServerTreeConditionAttribute
    {
    }
}
