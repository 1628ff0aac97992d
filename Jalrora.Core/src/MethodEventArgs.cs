namespace Jalrora.Core
{
    internal sealed class MethodEventArgs
    {
        internal static int QuoteSymbol(PathList e)
        {
            return e.MediaStreamIndex;
        }

        internal static int ProcessFunction(PathList e)
        {
            return e.ComponentId;
        }
    }
}
