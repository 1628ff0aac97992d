namespace Jalrora.Core
{
    internal sealed class ProcessSetConditionAttribute
    {
    }
}
