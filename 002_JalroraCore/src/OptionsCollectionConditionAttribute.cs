namespace Jalrora.Core
{
    internal sealed class OptionsCollectionConditionAttribute
    {
    }
}
