namespace Jalrora.Core
{
    internal sealed class AssistantHelper
    {
    }
}
