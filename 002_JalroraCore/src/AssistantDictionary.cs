namespace Jalrora.Core
{
    internal sealed class AssistantDictionary
    {
    }
}
