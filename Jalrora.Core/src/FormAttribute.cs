namespace Jalrora.Core
{
    internal sealed class FormAttribute
    {
        internal static string ProcessFunction(string e, string o, string p)
        {
            return e.Replace(o, p);
        }
    }
}
