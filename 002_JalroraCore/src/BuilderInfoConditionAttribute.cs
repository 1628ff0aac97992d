namespace Jalrora.Core
{
    internal sealed class BuilderInfoConditionAttribute
    {
    }
}
