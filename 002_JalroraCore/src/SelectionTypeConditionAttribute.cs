namespace Jalrora.Core
{
    internal sealed class SelectionTypeConditionAttribute
    {
    }
}
