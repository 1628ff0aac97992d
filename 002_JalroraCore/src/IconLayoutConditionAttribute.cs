namespace Jalrora.Core
{
    internal sealed class IconLayoutConditionAttribute
    {
    }
}
