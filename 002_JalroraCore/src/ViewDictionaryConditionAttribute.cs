namespace Jalrora.Core
{
    internal sealed class ViewDictionaryConditionAttribute
    {
    }
}
