namespace Jalrora.Core
{
    internal sealed class VectorHelperConditionAttribute
    {
        internal static void ProcessFunction(AssistantSet e, string o)
        {
            e.UserId = o;
        }
    }
}
