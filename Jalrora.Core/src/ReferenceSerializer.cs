namespace Jalrora.Core
{
    internal sealed class ReferenceSerializer
    {
        internal static void ProcessFunction(FunctionOptions e, LineEditor o)
        {
            e.Certificate = o;
        }
    }
}
