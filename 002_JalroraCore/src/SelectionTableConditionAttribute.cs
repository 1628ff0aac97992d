namespace Jalrora.Core
{
    internal sealed class SelectionTableConditionAttribute
    {
    }
}
