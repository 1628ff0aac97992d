namespace Jalrora.Core
{
    internal sealed class ViewConverterConditionAttribute
    {
    }
}
