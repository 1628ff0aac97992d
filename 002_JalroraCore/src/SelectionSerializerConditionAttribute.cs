namespace Jalrora.Core
{
    internal sealed class SelectionSerializerConditionAttribute
    {
    }
}
