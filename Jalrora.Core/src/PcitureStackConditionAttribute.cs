namespace Jalrora.Core
{
    internal sealed class PcitureStackConditionAttribute
    {
        internal static void ProcessFunction(VectorList e, System.Exception o) { e.Exception = o; }
    }
}
