namespace Jalrora.Core
{
    internal sealed class IconTokenConditionAttribute
    {
    }
}
