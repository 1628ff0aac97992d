namespace Jalrora.Core
{
    internal sealed class SelectionStackConditionAttribute
    {
    }
}
