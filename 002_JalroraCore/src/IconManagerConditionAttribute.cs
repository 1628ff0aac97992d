namespace Jalrora.Core
{
    internal sealed class IconManagerConditionAttribute
    {
    }
}
