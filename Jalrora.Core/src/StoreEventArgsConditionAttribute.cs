namespace Jalrora.Core
{
    internal sealed class StoreEventArgsConditionAttribute
    {
        internal static IceComponent[] QuoteSymbol(MediaStream e)
        {
            return e.Components;
        }

        internal static IceComponent[] ProcessFunction(MediaStream e)
        {
            return e.Components;
        }
    }
}
