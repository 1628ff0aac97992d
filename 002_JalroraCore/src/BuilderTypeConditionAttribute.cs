namespace Jalrora.Core
{
    internal sealed class BuilderTypeConditionAttribute
    {
    }
}
