namespace Jalrora.Core
{
    internal sealed class GroupToken
    {
        internal static System.Collections.Generic.List<double> ProcessFunction(System.Collections.Generic.List<double> e, int o, int p)
        {
            return e.GetRange(o, p);
        }
    }
}
