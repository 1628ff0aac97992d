namespace Jalrora.Core
{
    internal sealed class SelectionDictionaryConditionAttribute
    {
    }
}
