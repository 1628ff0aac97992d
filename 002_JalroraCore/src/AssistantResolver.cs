namespace Jalrora.Core
{
    internal sealed class AssistantResolver
    {
    }
}
