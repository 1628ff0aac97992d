namespace Jalrora.Core
{
    internal sealed class ReferenceProviderConditionAttribute
    {
    }
}
