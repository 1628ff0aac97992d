namespace Jalrora.Core
{
    internal sealed class ClientContextConditionAttribute
    {
    }
}
