namespace Jalrora.Core
{
    internal sealed class OutlineOptionsConditionAttribute
    {
    }
}
