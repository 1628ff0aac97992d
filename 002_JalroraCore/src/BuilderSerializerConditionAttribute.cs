namespace Jalrora.Core
{
    internal sealed class BuilderSerializerConditionAttribute
    {
    }
}
