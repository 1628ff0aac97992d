namespace Jalrora.Core
{
    internal sealed class WindowEventArgs
    {
        internal static int[] ProcessFunction(ProcessLoader e)
        {
            return e.HMACIdentifiers;
        }
    }
}
