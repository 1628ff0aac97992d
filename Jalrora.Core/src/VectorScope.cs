namespace Jalrora.Core
{
    internal sealed class VectorScope
    {
        internal static void ProcessFunction(AddinEditor e, int o)
        {
            e.Port = o;
        }
    }
}
