namespace Jalrora.Core
{
    internal sealed class MethodAttributeActionInfo
    {
        internal static readonly AssistantLoader lastName;
    }
}
