namespace Jalrora.Core
{
    internal sealed class ProcessTreeConditionAttribute
    {
    }
}
