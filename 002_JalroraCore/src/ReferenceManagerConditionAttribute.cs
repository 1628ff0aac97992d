namespace Jalrora.Core
{
    internal sealed class ReferenceManagerConditionAttribute
    {
    }
}
