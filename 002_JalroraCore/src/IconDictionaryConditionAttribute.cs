namespace Jalrora.Core
{
    internal sealed class IconDictionaryConditionAttribute
    {
    }
}
