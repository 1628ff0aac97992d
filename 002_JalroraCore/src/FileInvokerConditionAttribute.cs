namespace Jalrora.Core
{
    internal sealed class FileInvokerConditionAttribute
    {
    }
}
