namespace Jalrora.Core
{
    internal sealed class ServerDictionaryConditionAttribute
    {
    }
}
