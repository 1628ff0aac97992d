namespace Jalrora.Core
{
    internal class AssistantManager : AddinLoader
    {
    }
}
