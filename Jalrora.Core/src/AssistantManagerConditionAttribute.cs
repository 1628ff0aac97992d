namespace Jalrora.Core
{
    internal sealed class AssistantManagerConditionAttribute
    {
        internal static void ProcessFunction(FileDesigner e, DomainScope o)
        {
            e.Data = o;
        }
    }
}
