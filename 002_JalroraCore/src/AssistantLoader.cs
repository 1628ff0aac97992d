namespace Jalrora.Core
{
    public class AssistantLoader
    {
    }
}
