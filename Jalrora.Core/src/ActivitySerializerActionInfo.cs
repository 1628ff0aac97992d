namespace Jalrora.Core
{
    internal sealed class ActivitySerializerActionInfo
    {
        internal static Callback<AddinTable> ProcessFunction(object e)
        {
            return (Callback<AddinTable>)e;
        }
    }
}
