namespace Jalrora.Core
{
    internal sealed class BuilderProviderConditionAttribute
    {
    }
}
