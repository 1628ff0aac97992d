namespace Jalrora.Core
{
    internal sealed class OutlineLayoutConditionAttribute
    {
    }
}
