namespace Jalrora.Core
{
    internal sealed class SelectionConditionAttribute
    {
        internal static QueueLayout<TreeNodeAttribute> ProcessFunction(CommandSettings e)
        {
            return e.OnFailure;
        }
    }
}
