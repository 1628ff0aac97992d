namespace Jalrora.Core
{
    internal sealed class FormOptionsConditionAttribute
    {
        internal static void ProcessFunction(QueueLayout<LineCollection> e, LineCollection o)
        {
            e(o);
        }
    }
}
