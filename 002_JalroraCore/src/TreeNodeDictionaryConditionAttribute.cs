namespace Jalrora.Core
{
    internal sealed class TreeNodeDictionaryConditionAttribute
    {
    }
}
