namespace Jalrora.Core
{
    internal sealed class SelectionManagerConditionAttribute
    {
    }
}
