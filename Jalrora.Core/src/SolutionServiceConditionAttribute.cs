namespace Jalrora.Core
{
    internal sealed class SolutionServiceConditionAttribute
    {
        internal static bool ProcessFunction(ref System.Collections.Generic.Dictionary<string, SctpDataChunk>.KeyCollection.Enumerator e)
        {
            return e.MoveNext();
        }
    }
}
