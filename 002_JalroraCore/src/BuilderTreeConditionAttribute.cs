namespace Jalrora.Core
{
    internal sealed class BuilderTreeConditionAttribute
    {
    }
}
