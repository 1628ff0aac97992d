namespace Jalrora.Core
{
    internal sealed class AssistantCollectionConditionAttribute
    {
        internal static void ProcessFunction(PathList e, string o)
        {
            e.Username = o;
        }
    }
}
