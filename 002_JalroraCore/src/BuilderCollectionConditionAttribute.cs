namespace Jalrora.Core
{
    internal sealed class BuilderCollectionConditionAttribute
    {
    }
}
