namespace Jalrora.Core
{
    internal sealed class PcitureResolver
    {
        internal static void ProcessFunction(ControlCollection e, AddinLoader o)
        {
            e.Request = o;
        }
    }
}
