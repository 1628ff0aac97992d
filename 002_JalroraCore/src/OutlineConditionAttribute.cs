namespace Jalrora.Core
{
    internal sealed class OutlineConditionAttribute
    {
    }
}
