namespace Jalrora.Core
{
    internal sealed class ViewEventArgsConditionAttribute
    {
        internal static System.Collections.Generic.List<UnsubscribeArgs> ProcessFunction() { return new System.Collections.Generic.List<UnsubscribeArgs>(); }
    }
}
