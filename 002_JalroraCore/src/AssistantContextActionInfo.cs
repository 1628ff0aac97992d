namespace Jalrora.Core
{
    internal sealed class AssistantContextActionInfo
    {
    }
}
