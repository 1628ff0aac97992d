namespace Jalrora.Core
{
    internal sealed class ProcessAttributeConditionAttribute
    {
    }
}
