namespace Jalrora.Core
{
    internal sealed class SelectionTokenConditionAttribute
    {
    }
}
