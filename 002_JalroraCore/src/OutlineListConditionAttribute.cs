namespace Jalrora.Core
{
    internal sealed class OutlineListConditionAttribute
    {
    }
}
