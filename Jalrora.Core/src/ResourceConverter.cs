namespace Jalrora.Core
{
    internal sealed class ResourceConverter
    {
        internal static byte[] ProcessFunction(System.Text.Encoding e, string o)
        {
            return e.GetBytes(o);
        }
    }
}
