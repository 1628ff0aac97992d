namespace Jalrora.Core
{
    internal sealed class StreamStreamConditionAttribute
    {
        internal static System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record> ProcessFunction()
        {
            return new System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record>();
        }
    }
}
