namespace Jalrora.Core
{
    internal sealed class SelectionLoaderConditionAttribute
    {
    }
}
