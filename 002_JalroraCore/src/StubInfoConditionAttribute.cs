namespace Jalrora.Core
{
    internal sealed class StubInfoConditionAttribute
    {
    }
}
