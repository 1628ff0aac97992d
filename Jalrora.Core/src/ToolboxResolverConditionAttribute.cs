namespace Jalrora.Core
{
    internal sealed class ToolboxResolverConditionAttribute
    {
        internal static QueueLayout<TextFileStack> ProcessFunction(ConditionConverter e)
        {
            return e.OnFailure;
        }
    }
}
