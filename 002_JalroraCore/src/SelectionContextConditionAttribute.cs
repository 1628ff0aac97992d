namespace Jalrora.Core
{
    internal sealed class SelectionContextConditionAttribute
    {
    }
}
