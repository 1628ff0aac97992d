namespace Jalrora.Core
{
    internal sealed class ProcessInfoConditionAttribute
    {
    }
}
