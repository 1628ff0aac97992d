namespace Jalrora.Core
{
    internal sealed class ViewServiceConditionAttribute
    {
        internal static long[] ProcessFunction(SelectionToken e)
        {
            return e.ExtensionId;
        }
    }
}
