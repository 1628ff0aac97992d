namespace Jalrora.Core
{
    internal sealed class OutlineInfoConditionAttribute
    {
    }
}
