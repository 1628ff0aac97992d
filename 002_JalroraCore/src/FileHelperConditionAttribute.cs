namespace Jalrora.Core
{
    internal sealed class FileHelperConditionAttribute
    {
    }
}
