namespace Jalrora.Core
{
    internal sealed class MethodTable
    {
        internal static void ProcessFunction(QueueLayout<VectorConverter> e, VectorConverter o)
        {
            e(o);
        }
    }
}
