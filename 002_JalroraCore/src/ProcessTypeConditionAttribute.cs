namespace Jalrora.Core
{
    internal sealed class ProcessTypeConditionAttribute
    {
    }
}
