namespace Jalrora.Core
{
    internal sealed class IconTypeConditionAttribute
    {
    }
}
