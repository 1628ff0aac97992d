namespace Jalrora.Core
{
    internal sealed class StreamTable
    {
        internal static System.IO.FileStream ProcessFunction(string e)
        {
            return System.IO.File.OpenRead(e);
        }
    }
}
