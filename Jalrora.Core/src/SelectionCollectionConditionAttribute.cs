namespace Jalrora.Core
{
    internal sealed class SelectionCollectionConditionAttribute
    {
        internal static void ProcessFunction(ClientLayout e, bool o)
        {
            e.UnbindSuccess = o;
        }
    }
}
