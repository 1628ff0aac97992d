namespace Jalrora.Core
{
    internal sealed class SelectionInfoConditionAttribute
    {
    }
}
