namespace Jalrora.Core
{
    internal sealed class BuilderOptionsConditionAttribute
    {
    }
}
