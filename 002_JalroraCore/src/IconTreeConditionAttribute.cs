namespace Jalrora.Core
{
    internal sealed class IconTreeConditionAttribute
    {
    }
}
