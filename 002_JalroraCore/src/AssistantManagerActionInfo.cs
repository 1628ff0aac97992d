namespace Jalrora.Core
{
    internal sealed class AssistantManagerActionInfo
    {
    }
}
