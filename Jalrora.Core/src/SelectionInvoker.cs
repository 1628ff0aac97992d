namespace Jalrora.Core
{
    internal sealed class SelectionInvoker
    {
        internal static void ProcessFunction(OptionsAttribute e, int o)
        {
            e.Timeout = o;
        }
    }
}
