namespace Jalrora.Core
{
    internal sealed class IconSetConditionAttribute
    {
    }
}
