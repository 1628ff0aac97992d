namespace Jalrora.Core
{
    internal sealed class SelectionTreeConditionAttribute
    {
    }
}
