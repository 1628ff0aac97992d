namespace Jalrora.Core
{
    internal sealed class AssistantDictionaryConditionAttribute
    {
    }
}
