namespace Jalrora.Core
{
    internal sealed class SelectionListConditionAttribute
    {
    }
}
