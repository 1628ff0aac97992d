namespace Jalrora.Core
{
    internal sealed class SelectionStreamConditionAttribute
    {
    }
}
