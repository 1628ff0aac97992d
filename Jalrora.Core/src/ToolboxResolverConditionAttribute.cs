namespace Jalrora.Core
{
    internal sealed class ToolboxResolverConditionAttribute
    {
        internal static Callback<TextFileStack> ProcessFunction(ConditionConverter e)
        {
            return e.OnFailure;
        }
    }
}
