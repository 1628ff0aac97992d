namespace Jalrora.Core
{
    internal sealed class OptionsEditor
    {
        internal static long ProcessFunction(SctpInitAckChunk e)
        {
            return e.ITSN;
        }
    }
}
