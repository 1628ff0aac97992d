namespace Jalrora.Core
{
    internal sealed class MethodEventArgs
    {
        internal static int QuoteSymbol(IceCandidate e)
        {
            return e.MediaStreamIndex;
        }

        internal static int ProcessFunction(IceCandidate e)
        {
            return e.ComponentId;
        }
    }
}
