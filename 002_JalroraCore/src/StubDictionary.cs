namespace Jalrora.Core
{
    internal sealed class StubDictionary
    {
    }
}
