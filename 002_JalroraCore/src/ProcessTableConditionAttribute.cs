namespace Jalrora.Core
{
    internal sealed class ProcessTableConditionAttribute
    {
    }
}
