namespace Jalrora.Core
{
    internal sealed class ClientFactoryConditionAttribute
    {
    }
}
