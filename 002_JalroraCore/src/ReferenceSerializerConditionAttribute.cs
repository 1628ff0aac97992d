namespace Jalrora.Core
{
    internal sealed class ReferenceSerializerConditionAttribute
    {
    }
}
