namespace Jalrora.Core
{
    internal sealed class AssistantTree
    {
    }
}
