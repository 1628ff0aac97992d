namespace Jalrora.Core
{
    internal sealed class IconProviderConditionAttribute
    {
    }
}
