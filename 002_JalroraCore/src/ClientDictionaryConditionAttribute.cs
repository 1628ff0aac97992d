namespace Jalrora.Core
{
    internal sealed class ClientDictionaryConditionAttribute
    {
    }
}
