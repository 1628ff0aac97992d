namespace Jalrora.Core
{
    internal sealed class IconOptionsConditionAttribute
    {
    }
}
