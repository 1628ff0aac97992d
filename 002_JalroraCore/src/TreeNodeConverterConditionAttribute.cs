namespace Jalrora.Core
{
    internal sealed class TreeNodeConverterConditionAttribute
    {
    }
}
