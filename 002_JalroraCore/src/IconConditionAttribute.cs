namespace Jalrora.Core
{
    internal sealed class IconConditionAttribute
    {
    }
}
