namespace Jalrora.Core
{
    internal sealed class AssistantCollectionActionInfo
    {
    }
}
