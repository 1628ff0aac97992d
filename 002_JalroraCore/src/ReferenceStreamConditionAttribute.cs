namespace Jalrora.Core
{
    internal sealed class ReferenceStreamConditionAttribute
    {
    }
}
