namespace Jalrora.Core
{
    internal sealed class ProcessConditionAttribute
    {
    }
}
