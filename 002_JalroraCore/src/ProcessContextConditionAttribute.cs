namespace Jalrora.Core
{
    internal sealed class ProcessContextConditionAttribute
    {
    }
}
