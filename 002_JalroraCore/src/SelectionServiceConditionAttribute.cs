namespace Jalrora.Core
{
    internal sealed class SelectionServiceConditionAttribute
    {
    }
}
