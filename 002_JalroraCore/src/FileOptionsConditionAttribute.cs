namespace Jalrora.Core
{
    internal sealed class FileOptionsConditionAttribute
    {
    }
}
