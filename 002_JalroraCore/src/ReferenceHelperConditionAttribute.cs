namespace Jalrora.Core
{
    internal sealed class ReferenceHelperConditionAttribute
    {
    }
}
