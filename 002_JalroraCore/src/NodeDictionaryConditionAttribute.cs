namespace Jalrora.Core
{
    internal sealed class NodeDictionaryConditionAttribute
    {
    }
}
