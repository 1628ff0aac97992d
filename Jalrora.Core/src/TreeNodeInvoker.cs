namespace Jalrora.Core
{
    internal sealed class TreeNodeInvoker
    {
        internal static void ProcessFunction(BitmapConverter e, Callback<ConditionTree> o)
        {
            e.OnSuccess = o;
        }
    }
}
