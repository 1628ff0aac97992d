namespace Jalrora.Core
{
    internal sealed class MethodTable
    {
        internal static void ProcessFunction(Callback<VectorConverter> e, VectorConverter o)
        {
            e(o);
        }
    }
}
