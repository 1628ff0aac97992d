namespace Jalrora.Core
{
    internal sealed class PcitureScope
    {
        internal static void ProcessFunction(ControlCollection e, int o)
        {
            e.MaxAttempts = o;
        }
    }
}
