namespace Jalrora.Core
{
    internal sealed class ProcessTreeConditionAttribute
    {
        internal static NetworkAdapterInfo ProcessFunction(ref System.Collections.Generic.List<NetworkAdapterInfo>.Enumerator e)
        {
            return e.Current;
        }
    }
}
