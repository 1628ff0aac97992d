namespace Jalrora.Core
{
    internal sealed class StreamFactory
    {
        internal static System.Type ProcessFunction(object e)
        {
            return e.GetType();
        }

        internal static System.Type QuoteSymbol(object e)
        {
            return e.GetType();
        }
    }
}
