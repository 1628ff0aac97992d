namespace Jalrora.Core
{
    internal sealed class SelectionHelperConditionAttribute
    {
        internal static void ProcessFunction(Callback<StreamAttribute> e, StreamAttribute o)
        {
            e(o);
        }
    }
}
