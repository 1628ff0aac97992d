namespace Jalrora.Core
{
    internal sealed class OptionsManagerConditionAttribute
    {
        internal static bool ProcessFunction(SctpChunk e)
        {
            return e.Unrecognized;
        }
    }
}
