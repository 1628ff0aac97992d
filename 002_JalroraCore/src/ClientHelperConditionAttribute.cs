namespace Jalrora.Core
{
    internal sealed class ClientHelperConditionAttribute
    {
    }
}
