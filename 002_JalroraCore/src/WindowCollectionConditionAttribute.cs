namespace Jalrora.Core
{
    internal sealed class WindowCollectionConditionAttribute
    {
    }
}
