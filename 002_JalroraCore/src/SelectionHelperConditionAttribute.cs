namespace Jalrora.Core
{
    internal sealed class SelectionHelperConditionAttribute
    {
    }
}
