namespace Jalrora.Core
{
    internal sealed class PcitureResolver
    {
        internal static void ProcessFunction(ControlCollection e, StunMessage o)
        {
            e.Request = o;
        }
    }
}
