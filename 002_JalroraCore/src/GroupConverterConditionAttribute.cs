namespace Jalrora.Core
{
    internal sealed class GroupConverterConditionAttribute
    {
    }
}
