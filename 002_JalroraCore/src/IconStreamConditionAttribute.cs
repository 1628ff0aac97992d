namespace Jalrora.Core
{
    internal sealed class IconStreamConditionAttribute
    {
    }
}
