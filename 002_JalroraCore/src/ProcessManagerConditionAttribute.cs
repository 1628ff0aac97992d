namespace Jalrora.Core
{
    internal sealed class ProcessManagerConditionAttribute
    {
    }
}
