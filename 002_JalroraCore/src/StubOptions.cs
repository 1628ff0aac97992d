namespace Jalrora.Core
{
    internal abstract class StubOptions : AssistantContext
    {
    }
}
