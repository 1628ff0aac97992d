namespace Jalrora.Core
{
    internal sealed class ClientInfoConditionAttribute
    {
    }
}
