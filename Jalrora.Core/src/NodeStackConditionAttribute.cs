namespace Jalrora.Core
{
    internal sealed class NodeStackConditionAttribute
    {
        internal static int ProcessFunction(StoreEventArgs e, OptionsTable o) { return e(o); }
    }
}
