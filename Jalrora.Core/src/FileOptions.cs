namespace Jalrora.Core
{
    internal sealed class FileOptions
    {
        internal static object ProcessFunction(System.Collections.IEnumerator e)
        {
            return e.Current;
        }
    }
}
