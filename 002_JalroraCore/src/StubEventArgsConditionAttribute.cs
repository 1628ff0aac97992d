namespace Jalrora.Core
{
    internal sealed class StubEventArgsConditionAttribute
    {
    }
}
