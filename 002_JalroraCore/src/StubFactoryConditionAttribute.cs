namespace Jalrora.Core
{
    internal sealed class StubFactoryConditionAttribute
    {
    }
}
