namespace Jalrora.Core
{
    internal sealed class ProcessLayoutConditionAttribute
    {
    }
}
