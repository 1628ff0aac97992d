namespace Jalrora.Core
{
    internal sealed class RegistryTypeConditionAttribute
    {
        internal static System.DateTime QuoteSymbol(FileEventArgs e)
        {
            return e.Value;
        }

        internal static System.DateTime ProcessFunction(FileEventArgs e)
        {
            return e.Value;
        }
    }
}
