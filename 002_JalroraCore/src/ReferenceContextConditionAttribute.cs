namespace Jalrora.Core
{
    internal sealed class ReferenceContextConditionAttribute
    {
    }
}
