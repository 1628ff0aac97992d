namespace Jalrora.Core
{
    internal sealed class ProcessSet
    {
        internal static int ProcessFunction(IceComponent e)
        {
            return e.Id;
        }

        internal static int QuoteSymbol(IceComponent e)
        {
            return e.Id;
        }
    }
}
