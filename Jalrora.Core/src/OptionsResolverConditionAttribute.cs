namespace Jalrora.Core
{
    internal sealed class OptionsResolverConditionAttribute
    {
        internal static System.Collections.Generic.Dictionary<string, SctpDataChunk>.KeyCollection ProcessFunction(System.Collections.Generic.Dictionary<string, SctpDataChunk> e)
        {
            return e.Keys;
        }
    }
}
