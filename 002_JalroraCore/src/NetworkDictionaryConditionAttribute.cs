namespace Jalrora.Core
{
    internal sealed class NetworkDictionaryConditionAttribute
    {
    }
}
