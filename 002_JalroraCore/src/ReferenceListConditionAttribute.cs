namespace Jalrora.Core
{
    internal sealed class ReferenceListConditionAttribute
    {
    }
}
