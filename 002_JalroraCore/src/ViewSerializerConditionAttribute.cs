namespace Jalrora.Core
{
    internal sealed class ViewSerializerConditionAttribute
    {
    }
}
