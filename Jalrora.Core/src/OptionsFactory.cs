namespace Jalrora.Core
{
    internal sealed class OptionsFactory
    {
        internal static System.DateTime QuoteSymbol(CommandLayout e)
        {
            return e.Time;
        }

        internal static System.DateTime ProcessFunction(CommandLayout e)
        {
            return e.Time;
        }
    }
}
