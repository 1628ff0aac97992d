namespace Jalrora.Core
{
    internal sealed class StubContextConditionAttribute
    {
    }
}
