namespace Jalrora.Core
{
    internal sealed class BitmapScopeConditionAttribute
    {
    }
}
