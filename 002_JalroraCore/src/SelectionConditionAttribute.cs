namespace Jalrora.Core
{
    internal sealed class SelectionConditionAttribute
    {
    }
}
