namespace Jalrora.Core
{
    internal sealed class ReferenceConverter
    {
        internal static System.IO.FileStream ProcessFunction(string e, System.IO.FileMode o)
        {
            return System.IO.File.Open(e, o);
        }
    }
}
