namespace Jalrora.Core
{
    internal sealed class ReferenceCollectionConditionAttribute
    {
    }
}
