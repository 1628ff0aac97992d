namespace Jalrora.Core
{
    internal sealed class VectorSettingsConditionAttribute
    {
        internal static string ProcessFunction(ref System.Collections.Generic.Dictionary<string, SctpDataChunk>.KeyCollection.Enumerator e)
        {
            return e.Current;
        }
    }
}
