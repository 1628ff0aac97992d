namespace Jalrora.Core
{
    internal sealed class BuilderAttributeConditionAttribute
    {
    }
}
