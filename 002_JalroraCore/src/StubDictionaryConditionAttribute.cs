namespace Jalrora.Core
{
    internal sealed class StubDictionaryConditionAttribute
    {
    }
}
