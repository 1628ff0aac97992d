namespace Jalrora.Core
{
    internal sealed class VectorDictionary
    {
        internal static void ProcessFunction(WindowStream e, ControlLoader o)
        {
            e.Algorithm = o;
        }
    }
}
