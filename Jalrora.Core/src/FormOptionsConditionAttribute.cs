namespace Jalrora.Core
{
    internal sealed class FormOptionsConditionAttribute
    {
        internal static void ProcessFunction(Callback<LineCollection> e, LineCollection o)
        {
            e(o);
        }
    }
}
