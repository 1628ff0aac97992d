namespace Jalrora.Core
{
    internal sealed class MethodOptions
    {
        internal static int QuoteSymbol(EmulatedDatagramSocket e)
        {
            return e.LocalPort;
        }

        internal static int ProcessFunction(EmulatedDatagramSocket e)
        {
            return e.LocalPort;
        }
    }
}
