namespace Jalrora.Core
{
    internal sealed class ServerHelperConditionAttribute
    {
    }
}
