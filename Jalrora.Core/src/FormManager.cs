namespace Jalrora.Core
{
    internal sealed class FormManager
    {
        internal static void ProcessFunction(SctpInitChunk e, long o)
        {
            e.A_RWND = o;
        }
    }
}
