namespace Jalrora.Core
{
    internal sealed class ViewListConditionAttribute
    {
        internal static bool ProcessFunction(ref System.Collections.Generic.List<NetworkAdapterInfo>.Enumerator e)
        {
            return e.MoveNext();
        }
    }
}
