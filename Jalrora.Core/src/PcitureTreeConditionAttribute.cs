namespace Jalrora.Core
{
    internal sealed class PcitureTreeConditionAttribute
    {
        internal static int ProcessFunction(System.Collections.Generic.Dictionary<string, LineLayout> e)
        {
            return e.Count;
        }
    }
}
