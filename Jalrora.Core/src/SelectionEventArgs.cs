namespace Jalrora.Core
{
    internal sealed class SelectionEventArgs
    {
        internal static System.Collections.Generic.List<float> ProcessFunction(System.Collections.Generic.List<float> e, int o, int p)
        {
            return e.GetRange(o, p);
        }
    }
}
