namespace Jalrora.Core
{
    internal sealed class BuilderSetConditionAttribute
    {
    }
}
