namespace Jalrora.Core
{
    internal sealed class GroupDictionaryConditionAttribute
    {
    }
}
