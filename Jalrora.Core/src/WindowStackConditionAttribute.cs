namespace Jalrora.Core
{
    internal sealed class WindowStackConditionAttribute
    {
        internal static System.Exception ProcessFunction(PcitureSet e) { return e.Exception; }
    }
}
