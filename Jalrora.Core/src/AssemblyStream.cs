namespace Jalrora.Core
{
    internal sealed class AssemblyStream
    {
        internal static void ProcessFunction(ViewCollection e, int o)
        {
            e.ID = o;
        }
    }
}
