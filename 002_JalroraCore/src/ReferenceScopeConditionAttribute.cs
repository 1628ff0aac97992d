namespace Jalrora.Core
{
    internal sealed class ReferenceScopeConditionAttribute
    {
    }
}
