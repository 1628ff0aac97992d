namespace Jalrora.Core
{
    internal sealed class SelectionLayoutConditionAttribute
    {
    }
}
