namespace Jalrora.Core
{
    internal sealed class IconConverterConditionAttribute
    {
    }
}
