namespace Jalrora.Core
{
    internal sealed class ReferenceStack
    {
        internal static System.Text.StringBuilder ProcessFunction(System.Text.StringBuilder e, string o, int p, int q)
        {
            return e.Append(o, p, q);
        }
    }
}
