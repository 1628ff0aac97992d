namespace Jalrora.Core
{
    internal sealed class AssistantDictionary
    {
        internal static void ProcessFunction(System.Collections.Generic.List<SctpGapAckBlock> e, SctpGapAckBlock o)
        {
            e.Add(o);
        }
    }
}
